/*
 * Runs a three-step registration wizard: step 1 shows a printable agreement and asks whether to
 * register a new chain or join an existing one, step 2 collects new chain details or existing
 * chain credentials, and step 3 collects shop details. CurrentStep and the two radio buttons
 * decide which of four stacked panels is visible. The final submission and three on-leave account
 * checks each send a PublicDataInfo through HttpWebRequestUtils.SentData on a background thread
 * and pass results back to the UI through Invoke-based callbacks. A successful registration is
 * stored locally and closes the dialog with OK.
 */
using System;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ControlLibs.ButtonEx;
using ControlLibs.CheckBoxEx;
using ControlLibs.LabelEx;
using ControlLibs.PanelEx;
using ControlLibs.RadioButtonEx;
using ControlLibs.RichTextBoxPrintEx;
using ControlLibs.TextBoxEx;
using DataProcess;
using FuncUtility;
using PublicEntity;

namespace RetailShop
{
    public partial class FrmRegister : Form
    {
        /// <summary>
        /// Character offset into the agreement text where the next printed page begins. 0 means no
        /// page is pending, and btnPrintAgree_Click treats any value above 0 as a print job already
        /// in progress.
        /// </summary>
        private int checkPrint = 0;
        /// <summary>
        /// Set when a page is printed and cleared after the last page or on a print error.
        /// btnPrintAgree_Click checks it alongside checkPrint.
        /// </summary>
        private bool IsPrinting;
        /// <summary>
        /// True from just before the submission thread starts until Register has reported its
        /// result. While it is set, Back, Cancel and closing the form are all refused.
        /// </summary>
        private bool IsRegisting;
        /// <summary>
        /// Shared by all three on-leave account checks. While any one check is in flight, leaving
        /// another field starts no new request, and that field's label keeps its previous text.
        /// </summary>
        private bool IsChecking;
        /// <summary>
        /// Partner id appended to the serial-number web page. FrmRegister_Load replaces this
        /// initial 1 with the value from GetAgentID.
        /// </summary>
        private long AgentID = 1;
        /// <summary>
        /// Wizard position: 1 = agreement and registration type, 2 = new-chain form (pnlStep2) or
        /// join-chain form (pnlStep3), 3 = shop form (pnlStep4). pnlStep3 therefore belongs to step
        /// 2, not step 3.
        /// </summary>
        private int CurrentStep = 1;
        public FrmRegister()
        {
            InitializeComponent();
            // Shrinks the window from its design size, where the four 560x285 step panels sit in a
            // grid. The new size holds about one step panel plus the 34-pixel button bar docked at
            // the bottom.
            Width = 568;
            Height = 349;
            
        }

        /// <summary>
        /// Resets the wizard each time the form loads: it reads the agent id, fills in the
        /// agreement, and shows only the first panel.
        /// </summary>
        private void FrmRegister_Load(object sender, EventArgs e)
        {
            AgentID = this.GetAgentID();
            this.BindAgreement();
            this.CurrentStep = 1;
            // Docking every step panel to the top stacks them all in the same place above the
            // button bar. Only the visible panel is seen, so each navigation branch must hide all
            // the others.
            this.pnlStep1.Dock = DockStyle.Top;
            this.pnlStep2.Dock = DockStyle.Top;
            this.pnlStep3.Dock = DockStyle.Top;
            this.pnlStep4.Dock = DockStyle.Top;
            this.pnlStep1.Visible = true;
            this.pnlStep2.Visible = false;
            this.pnlStep3.Visible = false;
            this.pnlStep4.Visible = false;
        }

        private void btnPrintAgree_Click(object sender, EventArgs e)
        {
            // A nonzero offset means PrintPage has printed at least one page of the current job
            // and has not yet reached the end of the text.
            if (this.checkPrint > 0)
            {
                BaseProcess.Msg("正在打印，请稍等");
                return;
            }
            if (!this.IsPrinting)
            {
                // Printing starts only if the user confirms the print dialog, which is bound to
                // printDoc. Print then raises BeginPrint once and PrintPage once per page.
                if (printDia.ShowDialog(this) == DialogResult.OK)
                {
                    printDoc.Print();
                }
            }
            else
            {
                BaseProcess.Msg("正在打印，请稍等");
            }

        }
        private void BindAgreement()
        {
            StringBuilder agreement = new StringBuilder();
            // Opens the outer RTF group and declares ANSI text with code page 936 and font 0 as
            // the default. The brace opened here is closed just before the string is assigned.
            agreement.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");
            // Font table with a single entry, f0, using charset 134. Every paragraph below selects
            // it with \f0.
            agreement.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");
            agreement.Append(@"\qc\ul\b\f0\fs25 " + FuncUtility.Utils.GetRichTextBoxString("长沙喜途信息技术有限公司《喜途店务数控系统》服务协议") + @"\par");
            // Underline and bold are reset explicitly here. In RTF, character formatting carries
            // past \par within the same group, so the title's formatting would otherwise continue.
            // A single space through the helper plus \par gives a blank spacer line; the same
            // pattern separates every section below.
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString(" ") + @"\par");
            // Section headings switch underline and bold back on at 11 pt. The body paragraph that
            // follows turns them off again.
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("一、特别提示") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("    (1)、欢迎申请使用长沙喜途信息技术有限公司（以下简称为“喜途公司”）提供的数字化店务管理系统。为了提供更好的服务和质量，特制订《喜途店务数控系统》服务协议（以下简称为“本协议”）。依照本协议以下条款注册《喜途店务数控系统》（以下简称为“数控系统”）账户的用户，方可享受喜途公司提供的相应产品和服务，并接受本条款的约束，用户应当同意本协议的全部条款并按照本软件提示完成全部注册程序，用户在注册过程中点击“同意协议”即接受了本协议中所有条款，注册成功后即产生相应的约束力。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("    (2)、用户注册成功后，本软件将为每一个用户在本软件系统中生成相应的账户和密码，本软件账户包含两种：连锁账户和店内账户。相应的账户和密码由用户保管，用户应当承担自己的软件账户的保管义务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("二、产品及服务内容") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、喜途公司提供的产品及服务的具体内容请在喜途公司网站相应栏目查看。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、喜途公司提供的部分产品及服务为收费的产品及服务，用户使用收费产品及服务需要向喜途公司支付一定的费用。对于收费的产品及服务，喜途公司会在用户使用之前给予明确的提示，只有用户根据提示确认其愿意支付相关费用，用户才能使用相应的收费产品及服务。如用户拒绝支付相关费用，则喜途公司有权不向用户提供相应收费产品和服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (3)、关于收费产品及服务：") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        1)、完成注册并缴纳相应费用后，可即时享受喜途公司提供的产品及服务，喜途公司将以确认收到相关的产品及服务费用的时间点，开始计算相应产品或服务的有效时长。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        2)、若用户在期满之日尚未续缴费用，喜途将即时停止向其提供相应收费产品及服务。由此产生的后果由用户承担。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        3)、用户违反协议及条款的规定，经喜途公司核实后，喜途公司有权删除其账户，并终止提供产品及服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (4)、用户理解，喜途公司仅提供相关的产品及服务，除此之外的与之相关的设备（如个人电脑及其他接入互联网和移动网有关的装置）及所需费用（如为接入互联网而支付的电话费及上网费等）均应由用户自行负担。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("三、服务变更、中断或终止") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、鉴于喜途公司的产品及服务的特殊性，经用户同意喜途公司有权随时变更、中断或终止部分或全部的服务（包括收费服务）。如变更、中断或终止的服务属于免费服务，喜途公司无需通知用户，也不需对任何用户或任何第三方承担任何责任；如变更、中断或终止的服务属于收费服务，喜途公司应该在变更、中断或终止之前事先通知用户，并应向受影响 的用户提供等值的替代性的服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、如发生下列任何一种情形，喜途公司有权随时中断或终止向用户提供本协议下的产品及服务（包括收费产品及服务）而无需对用户或任何第三方承担任何责任：") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        1)、用户提供的资料不真实。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        2)、用户违反本协议中规定的使用规则。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        3)、用户在使用收费产品及服务时未按规定向喜途公司支付相应的费用。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("四、用户使用规则") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、用户在申请注册时，必须向喜途公司提供准确的用户资料，如个人资料有任何变动，必须及时更新。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、用户不应将其账户、密码转让或出借予他人使用，如用户发现其账号被他人非法使用，应立即通知喜途公司。因黑客行为或用户的保管疏忽导致账户、密码被他人非法使用，喜途公司不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (3)、用户必须同意接受喜途公司通过电子邮件或其他方式向用户发送产品促销或其他相关商业信息。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (4)、用户在使用喜途公司的产品及服务过程中，必须遵循以下原则：") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        1)、遵守中国有关的法律和法规。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        2)、遵守所有与喜途公司产品及服务相关的协议、规定和程序。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        3)、不得为任何非法目的而使用喜途公司的产品及服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        4)、不得利用喜途公司的产品及服务进行任何可能对互联网或移动网正常运转造成不利影响的行为。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        5)、不得侵犯其他任何第三方的专利权、著作权、商标权、名誉权或其他 任何合法权益。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        6)、不得利用喜途公司的产品及服务进行任何不利于喜途公司的行为。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        7)、如发生任何非法使用用户账户或账户出现安全漏洞的情况 ，应立即通知喜途公司。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (5)、如用户在使用产品及服务时违反任何上述规定，喜途公司或其授权的人有权要求用户改正或直接采取一切必须的措施（包括但不限于暂停或终止用户使用产品及服务的权利等）以减轻用户不当行为造成的影响。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (6)、喜途公司针对某些特定的产品及服务的使用通过各种方式（包括但不限于网页公告、电子邮件、短信提醒等）作出的任何声明、通知、警示等内容视为本协议的一部分，用户如使用该等喜途公司的服务，视为用户同意该等声明、通知、警示的内容。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("五、隐私保护") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、保护用户的隐私是喜途公司的一项基本政策，喜途公司保证不对外公开或向第三方提供单个用户的注册资料及用户在使用产品及服务时存储在数控系统中的非公开内容，但下列情况除外：") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        1)、事先获得用户的明确授权。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        2)、根据有关的法律法规要求。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        3)、按照相关政府主管部门的要求") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        4)、为维护社会公众利益") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        5)、为维护喜途公司的合法利益") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、喜途公司可能会与第三方合作向用户提供相关的产品及服务，在此情况下，如该第三方同意承担与喜途公司同等的保护用户隐私的责任，则喜途公司有权将用户注册资料等提供给第三方。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (3)、在不透露单个用户隐私资料的前提下，喜途公司有权对整个用户的数据库分析并对用户数据库进行商业上的利用。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("六、知识产权") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    喜途公司拥有《喜途店务数控系统》的一切所有权，数控系统已经在中华人民共和国国家版权局注册，著作权受到法律和国际公约保护。用户如需使用，无论个人或组织、盈利与否、用途如何（包括以学习和研究为目的），均需在理解、同意、并遵守本协议的全部条款后开始使用数控系统。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("七、免责条款") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、用户明确同意其使用喜途公司的产品及服务所存在的风险将完全由用户承担；喜途公司在任何情况下不就因使用或者不使用本软件及相关产品所发生的特殊的、意外的、非直接或间接的损失承担赔偿责任；即使用户已事先被喜途公司告知该损害发生的可能性。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、如果用户因安装其他 软件、插件等或不能按照喜途公司提供的技术要求正确使用产品及服务，或用户本身存在的安全隐患，所出现的一切问题，喜途公司不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (3)、喜途公司对服务的及时性不作担保。在问题解决期内产生的相关后果喜途公司不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (4)、喜途公司不承诺解决用户的超出喜途公司责任或能力范围外的问题，并对由此产生的后果不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (5)、喜途公司对数控系统运行的软硬件平台不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (6)、对于因不可抗力或喜途公司不能控制的原因造成的服务中断或其它缺陷，喜途公司不承担任何责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (7)、用户同意，对于喜途公司向用户提供的下列产品或服务的质量缺陷本身及其引发的任何损失，喜途公司无需承担任何责任：") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        1)、喜途公司向用户免费提供的各项产品及服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        2)、喜途公司向用户赠送的任何产品或者服务。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("        3)、喜途公司向收费产品及服务用户附赠的各种产品或者服务") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("八、违约赔偿") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、如因喜途公司违反有关法律、法规或本协议项下的任何条款而给用户造成损失，喜途公司同意承担由此造成的损害赔偿责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、用户同意保障和维护喜途公司及其他用户的利益，如因用户违反有关法律、法规或本协议项下的任何条款而给喜途公司或任何第三方人造成损失，用户同意承担由此造成的损害赔偿责任。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("九、协议修改") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    喜途公司有权随时修改本协议的任何条款，一旦本协议的内容发生变动，喜途公司将通过适当的方式向用户提示修改内容。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("十、通知送达") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、本协议项下喜途公司对于用户所有的通知均可能通过网页公告、电子邮件、手机短信或常规信件传送等方式进行；该等通知于发送之日视为已送达收件人。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、用户对于喜途公司的通知应当通过喜途公司对外正式公布的通信地址、传真号码、电子邮件地址等联系信息进行送达。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString(" ") + @"\par");
            agreement.Append(@"\ql\ul\b\f0\fs22 " + FuncUtility.Utils.GetRichTextBoxString("十一、法律管辖") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (1)、本协议的订立、执行和解释及争议的解决均应适用中国法律并受中国法院管辖。") + @"\par");
            agreement.Append(@"\ql\ulnone\b0\f0\fs20 " + FuncUtility.Utils.GetRichTextBoxString("    (2)、如双方就本协议内容或其执行发生任何争议，双方应尽量友好协商解决；协商不成时，双方任何一方均可向喜途公司所在地方法院提起诉讼。") + @"\par");
            // Closes the group opened by the header. Without it the markup is not a complete RTF
            // document.
            agreement.Append(@"}");
            // Assigning to Rtf parses the markup. Because the box is read-only, the agreement can
            // be viewed and printed but not edited.
            rtfAgreement.Rtf = agreement.ToString();
        }

        private void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each print job starts from the first character of the agreement.
            this.checkPrint = 0;
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                this.IsPrinting = true;
                // rtfAgreement.Print receives the start offset, the total length and the page
                // event. Its return value is used as the offset just past the last character that
                // fit. Example: with 5000 characters and 2100 fitting on page one, checkPrint
                // becomes 2100. Since 2100 < 5000, another page is requested, and that call starts
                // at 2100.
                this.checkPrint = rtfAgreement.Print(this.checkPrint, rtfAgreement.TextLength, e);
                if (this.checkPrint < rtfAgreement.TextLength)
                {
                    // Requesting another page makes the print engine raise PrintPage again with
                    // the stored offset.
                    e.HasMorePages = true;
                }
                else
                {
                    // After the last page, both flags are cleared so btnPrintAgree_Click can start
                    // a new job.
                    e.HasMorePages = false;
                    this.IsPrinting = false;
                    this.checkPrint = 0;
                }
            }
            catch
            {
                // Any exception during a page stops tracking the job and resets the offset, so the
                // next job starts from character 0. HasMorePages keeps its default of false, so no
                // further page is requested.
                this.IsPrinting = false;
                this.checkPrint = 0;
                BaseProcess.Msg("打印失败，可能打印机未正确连接");
                return;
            }
        }

        /// <summary>
        /// Advances the wizard after checking the current step. Each failed check shows a message
        /// and returns without changing CurrentStep, so the user stays on the same panel.
        /// </summary>
        private void btnNextStep_Click(object sender, EventArgs e)
        {
            if (this.CurrentStep == 1)
            {
                // Back becomes available as soon as the user tries to leave step 1, even if the
                // checks below then fail.
                this.btnPreStep.Enabled = true;
                if (!this.chkAgree.Checked)
                {
                    BaseProcess.Msg("必须同意协议才能继续注册！");
                    return;
                }
                // Neither radio button starts checked, so the user must pick one explicitly.
                if (!rdoRegNew.Checked && !rdoRegSub.Checked)
                {
                    BaseProcess.Msg("请选择注册类型！");
                    return;
                }
                // Choosing a new registration leads to the new-chain form. Otherwise the
                // existing-chain credentials form is shown. Both paths count as step 2.
                if (rdoRegNew.Checked)
                {
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = true;
                    this.pnlStep3.Visible = false;
                    this.CurrentStep = 2;
                }
                else
                {
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = false;
                    this.pnlStep3.Visible = true;
                    this.CurrentStep = 2;
                }
            }
            else if (this.CurrentStep == 2)
            {
                this.btnPreStep.Enabled = true;
                // The radio choice made in step 1 selects which form is checked. The radios sit on
                // the hidden pnlStep1, so the choice cannot change here.
                if (this.rdoRegNew.Checked)
                {
                    // Checks run in order and stop at the first failure, focusing the field at
                    // fault.
                    if (txtGroupName.Text == null || txtGroupName.Text == "")
                    {
                        txtGroupName.Focus();
                        System.Windows.Forms.MessageBox.Show("请填写连锁机构名称");
                        return;
                    }
                    if (txtRegGroupAccount.Text == null || txtRegGroupAccount.Text == "")
                    {
                        txtRegGroupAccount.Focus();
                        System.Windows.Forms.MessageBox.Show("请填写连锁账户名称");
                        return;
                    }
                    // Only text that Utils.IsNumberOrLetters accepts passes. The box's MaxLength
                    // of 12 already caps the length.
                    if (!Utils.IsNumberOrLetters(txtRegGroupAccount.Text))
                    {
                        txtRegGroupAccount.Focus();
                        System.Windows.Forms.MessageBox.Show("连锁账户名称只能由字母或数字及其组合构成");
                        return;
                    }
                    // Length must be 6 to 20 inclusive: 5 characters is rejected, 6 and 20 are
                    // accepted, 21 is rejected.
                    if (txtRegGroupPass.Text.Length < 6 || txtRegGroupPass.Text.Length > 20)
                    {
                        txtRegGroupPass.Focus();
                        System.Windows.Forms.MessageBox.Show("密码长度必须是6-20个字符");
                        return;
                    }
                    // Exact, case-sensitive comparison with the confirmation box.
                    if (txtRegGroupPass.Text != txtGroupPassConfirm.Text)
                    {
                        txtRegGroupPass.Focus();
                        System.Windows.Forms.MessageBox.Show("两次输入密码不正确");
                        return;
                    }
                    // E-mail is the only contact field checked here. Contact person, phone numbers
                    // and address are not checked.
                    if (!FuncUtility.Utils.IsValidEmail(txtEmail.Text))
                    {
                        txtEmail.Focus();
                        System.Windows.Forms.MessageBox.Show("请填写正确的电子邮件格式");
                        return;
                    }
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = false;
                    this.pnlStep3.Visible = false;
                    this.pnlStep4.Visible = true;
                    this.CurrentStep = 3;
                    // Next now submits the registration. btnPreStep_Click restores the caption
                    // when the user goes back.
                    this.btnNextStep.Text = "开始注册&N";
                    // Pre-fills the shop contact fields from the chain contact details. The user
                    // can overwrite them on the shop form.
                    this.txtShopContacter.Text = this.txtContacter.Text;
                    this.txtShopTelephone.Text = this.txtTelNumber.Text;
                }
                else
                {
                    // Only emptiness is checked here. The server's verdict on the credentials is
                    // shown by the on-leave check in txtLoginGroupPass_Leave, and that check does
                    // not block advancing.
                    if (this.txtLoginGroupAccount.Text == null || this.txtLoginGroupAccount.Text == "")
                    {
                        this.txtLoginGroupAccount.Focus();
                        System.Windows.Forms.MessageBox.Show("请填写连锁账户名");
                        return;
                    }
                    if (this.txtLoginGroupPass.Text == null || this.txtLoginGroupPass.Text == "")
                    {
                        this.txtLoginGroupPass.Focus();
                        System.Windows.Forms.MessageBox.Show("请填写连锁机构密码");
                        return;
                    }
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = false;
                    this.pnlStep3.Visible = false;
                    this.pnlStep4.Visible = true;
                    this.CurrentStep = 3;
                    this.btnNextStep.Text = "开始注册&N";
                }
            }
            else if (this.CurrentStep == 3)
            {
                this.btnPreStep.Enabled = true;
                // Step 3 submits. The shop fields are copied into a SoftAccountInfo exactly as
                // entered.
                PublicEntity.SoftAccountInfo account = new PublicEntity.SoftAccountInfo();
                account.AccountName = this.txtAccountName.Text;
                account.AccountPass = this.txtAccountPass.Text;
                account.ShopName = this.txtShopName.Text;
                account.Contacter = this.txtShopContacter.Text;
                account.Telephone = this.txtShopTelephone.Text;
                account.SerialNumber = this.txtSerialNumber.Text;
                PublicEntity.GroupInfo group = new PublicEntity.GroupInfo();
                // A new chain sends every chain detail. Joining a chain sends only account and
                // password, leaving the other GroupInfo members unset.
                if (this.rdoRegNew.Checked)
                {
                    group.GroupName = this.txtGroupName.Text;
                    group.GroupAccount = this.txtRegGroupAccount.Text;
                    group.GroupPass = this.txtRegGroupPass.Text;
                    group.Contacter = this.txtContacter.Text;
                    group.TelNumber = this.txtTelNumber.Text;
                    group.MobilePhone = this.txtMobilePhone.Text;
                    group.Address = this.txtAddress.Text;
                    group.Email = this.txtEmail.Text;
                }
                else
                {
                    group.GroupAccount = this.txtLoginGroupAccount.Text;
                    group.GroupPass = this.txtLoginGroupPass.Text;
                }
                PublicEntity.PublicDataInfo obj = new PublicEntity.PublicDataInfo();
                obj.AccountObj = account;
                // Action names the server operation. Query selects the mode: "0" for a new chain,
                // "1" for joining an existing one.
                obj.Action = "RegisterClient";
                obj.Obj = group;
                if (this.rdoRegNew.Checked)
                {
                    obj.Query = "0";
                }
                else
                {
                    obj.Query = "1";
                }
                obj.Time = DateTime.Now;
                // Next is disabled and IsRegisting is set before the thread starts. This blocks a
                // second submit and Back, Cancel or closing while the request runs. Register
                // re-enables Next only on failure.
                this.btnNextStep.Enabled = false;
                this.IsRegisting = true;
                // The HTTP request runs off the UI thread. IsBackground lets the process exit
                // without waiting for it.
                Thread th = new Thread(new ParameterizedThreadStart(this.Register));
                th.IsBackground = true;
                th.Start(obj);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("未知步骤");
            }
        }

        /// <summary>
        /// Runs on the worker thread started by btnNextStep_Click. It sends the registration, and
        /// on success saves the returned account locally.
        /// </summary>
        private void Register(object obj)
        {
            PublicEntity.PublicDataInfo pobj = obj as PublicEntity.PublicDataInfo;
            DataProcess.HttpWebRequestUtils http = new DataProcess.HttpWebRequestUtils();
            PublicEntity.PublicMessageInfo request = http.SentData(pobj);

            // On success, the response's Obj is cast to SoftAccountInfo and saved with
            // SoftAccount.Add. Only the save result decides which branch runs next.
            if (request.IsSuccess)
            {
                DataProcess.SoftAccount dataProcess = new DataProcess.SoftAccount();
                PublicEntity.SoftAccountInfo saInfo = request.Obj as PublicEntity.SoftAccountInfo;
                if (dataProcess.Add(saInfo))
                {
                    // UpdateReport uses Invoke, so this thread waits here until the user dismisses
                    // the message box.
                    this.UpdateReport("注册成功，请登录软件！");
                    // IsRegisting must be cleared before RegSuccess. Setting DialogResult closes
                    // the form, and FrmRegister_FormClosing would cancel that close while the flag
                    // is still true.
                    this.IsRegisting = false;
                    RegSuccess();
                }
                else
                {
                    this.UpdateReport("无法写入注册信息到本地，请联系技术人员协助解决！");
                    // On either failure, Next is re-enabled so the user can correct the data and
                    // submit again from step 3.
                    EnabledNextBtn();
                    this.IsRegisting = false;
                }
            }
            else
            {
                this.UpdateReport("注册失败，原因：" + request.Title);
                EnabledNextBtn();
                this.IsRegisting = false;
            }
        }
        /// <summary>
        /// Signature used to re-enter RegSuccess on the UI thread.
        /// </summary>
        private delegate void RegSuccessCallBack();
        /// <summary>
        /// 注册后退出窗口
        /// </summary>
        private void RegSuccess()
        {
            // When called from the worker thread, Invoke re-runs this method on the UI thread.
            // There InvokeRequired is false, so the else branch runs.
            if (this.InvokeRequired)
            {
                RegSuccessCallBack cb = new RegSuccessCallBack(RegSuccess);
                this.Invoke(cb);
            }
            else
            {
                // For a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                DialogResult = DialogResult.OK;
            }
        }
        private delegate void UpdateReportCB(string report);
        /// <summary>
        /// 显示提示消息
        /// </summary>
        private void UpdateReport(string report)
        {
            // Same marshalling pattern: the worker blocks in Invoke until MessageBox.Show returns
            // on the UI thread.
            if (this.InvokeRequired)
            {
                UpdateReportCB cb = new UpdateReportCB(this.UpdateReport);
                this.Invoke(cb, new object[] { report });
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(report);
            }
        }
        private delegate void EnabledNextBtnCB();
        /// <summary>
        /// Re-enables Next from any thread, moving to the UI thread first when needed.
        /// </summary>
        private void EnabledNextBtn()
        {
            if (this.InvokeRequired)
            {
                EnabledNextBtnCB cb = new EnabledNextBtnCB(this.EnabledNextBtn);
                this.Invoke(cb);
            }
            else
            {
                this.btnNextStep.Enabled = true;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.IsRegisting)
            {
                System.Windows.Forms.MessageBox.Show("正在通信，请稍等。。。");
                return;
            }
            // If the form has a parent control, it sets DialogResult to Cancel; otherwise it calls
            // Close. Closing passes through FrmRegister_FormClosing.
            if (this.Parent != null)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Steps back one screen. At step 1 it does nothing.
        /// </summary>
        private void btnPreStep_Click(object sender, EventArgs e)
        {
            if (this.IsRegisting)
            {
                System.Windows.Forms.MessageBox.Show("正在通信，请稍等。。。");
                return;
            }
            // From the shop form, the radio choice decides which step-2 form to return to. Values
            // already typed stay in their boxes.
            if (this.CurrentStep == 3)
            {
                this.btnPreStep.Enabled = true;
                this.CurrentStep = 2;

                if (this.rdoRegNew.Checked)
                {
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = true;
                    this.pnlStep3.Visible = false;
                    this.pnlStep4.Visible = false;
                    this.btnNextStep.Text = "下一步&N";
                }
                else
                {
                    this.pnlStep1.Visible = false;
                    this.pnlStep2.Visible = false;
                    this.pnlStep3.Visible = true;
                    this.pnlStep4.Visible = false;
                    this.btnNextStep.Text = "下一步&N";
                }
            }
            else if (this.CurrentStep == 2)
            {
                // Back is disabled on step 1 because there is nothing before it. btnNextStep_Click
                // enables it again.
                this.btnPreStep.Enabled = false;
                this.CurrentStep = 1;
                this.pnlStep1.Visible = true;
                this.pnlStep2.Visible = false;
                this.pnlStep3.Visible = false;
                this.pnlStep4.Visible = false;
                this.btnNextStep.Text = "下一步&N";
            }
        }

        private void FrmRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whatever triggered the close, the form warns and stays open while registration is
            // running.
            if (this.IsRegisting)
            {
                System.Windows.Forms.MessageBox.Show("正在通信，请稍等。。。");
            }
            if (this.IsRegisting)
            {
                e.Cancel = true;
            }
        }

        private void btnGetSerialCode_Click(object sender, EventArgs e)
        {
            // Ids below 3, including the field's initial 1, are raised to 3. For example, 1
            // becomes 3 and 7 stays 7.
            if (this.AgentID < 3)
            {
                this.AgentID = 3;
            }
            // Process.Start opens the serial-number page with the system's default handler. The
            // agent id is passed as a query parameter.
            System.Diagnostics.Process.Start("http://www.evvovel.example/GetSerialNumber.aspx?a=" + this.AgentID);
        }

        /// <summary>
        /// Reads the partner id from a data file in the application's startup folder. The whole
        /// content is decrypted with Utils.DesDecrypt and Utils.DesKey, then converted with
        /// Utils.GetLong. A missing file, or any exception while reading or decrypting, yields 3.
        /// </summary>
        public long GetAgentID()
        {
            string fileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "partner.dat");
            if (!System.IO.File.Exists(fileName))
            {
                return 3;
            }
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fileName, System.Text.Encoding.UTF8);
                string id = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
                long agentID = Utils.GetLong(Utils.DesDecrypt(id, Utils.DesKey));
                return agentID;
            }
            catch
            {
                return 3;
            }
        }

        /// <summary>
        /// When the chain account box loses focus, asks the server whether the name can be
        /// registered and shows the reply in lblGroupAccount.
        /// </summary>
        private void txtRegGroupAccount_Leave(object sender, EventArgs e)
        {
            // Blank or whitespace-only input shows a prompt instead of contacting the server.
            if (this.txtRegGroupAccount.Text.Trim() == "")
            {
                this.lblGroupAccount.Text = "*请填写连锁账户名";
                return;
            }
            if (!IsChecking)
            {
                PublicEntity.PublicDataInfo entity = new PublicEntity.PublicDataInfo();
                entity.AccountObj = new SoftAccountInfo();
                entity.Action = "GroupAccountRegCheck";
                // The trimmed name travels in Obj. Query is empty and AccountObj is an empty
                // SoftAccountInfo, so only Action and Obj carry the request.
                entity.Obj = this.txtRegGroupAccount.Text.Trim();
                entity.Query = "";
                entity.Time = System.DateTime.Now;
                Thread th = new Thread(new ParameterizedThreadStart(this.RegGroupAccountLeaveThread));
                th.IsBackground = true;
                th.Start(entity);
            }
        }

        private delegate void UpdateGroupAccountLeaveCB(string report);
        /// <summary>
        /// Writes the server's reply into the label, moving to the UI thread first when called from
        /// the worker.
        /// </summary>
        private void RegGroupAccountLeave(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateGroupAccountLeaveCB cb = new UpdateGroupAccountLeaveCB(this.RegGroupAccountLeave);
                this.Invoke(cb, new object[] { report });
            }
            else
            {
                this.lblGroupAccount.Text = report;
            }
        }
        /// <summary>
        /// IsChecking is set once this thread begins running. It is cleared only after the label
        /// has been updated, because Invoke waits for the UI thread.
        /// </summary>
        private void RegGroupAccountLeaveThread(object obj)
        {
            IsChecking = true;
            PublicEntity.PublicDataInfo entity = obj as PublicEntity.PublicDataInfo;
            DataProcess.HttpWebRequestUtils http = new DataProcess.HttpWebRequestUtils();
            PublicEntity.PublicMessageInfo request = http.SentData(entity);
            // The label shows the response Title as sent, whether or not the check succeeded.
            RegGroupAccountLeave(request.Title);
            IsChecking = false;
        }

        /// <summary>
        /// Same pattern as the chain account check, here for the shop account name, using Action
        /// ShopAccountRegCheck and lblShopAccount.
        /// </summary>
        private void txtAccountName_Leave(object sender, EventArgs e)
        {
            if (this.txtAccountName.Text.Trim() == "")
            {
                this.lblShopAccount.Text = "*请填写店面账户名";
                return;
            }
            if (!IsChecking)
            {
                PublicEntity.PublicDataInfo entity = new PublicEntity.PublicDataInfo();
                entity.AccountObj = new SoftAccountInfo();
                entity.Action = "ShopAccountRegCheck";
                entity.Obj = this.txtAccountName.Text.Trim();
                entity.Query = "";
                entity.Time = System.DateTime.Now;
                Thread th = new Thread(new ParameterizedThreadStart(this.AccountNameLeaveThread));
                th.IsBackground = true;
                th.Start(entity);
            }
        }
        private delegate void UpdateShopAccountLeaveCB(string report);
        private void AccountNameLeave(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateShopAccountLeaveCB cb = new UpdateShopAccountLeaveCB(this.AccountNameLeave);
                this.Invoke(cb, new object[] { report });
            }
            else
            {
                this.lblShopAccount.Text = report;
            }
        }
        private void AccountNameLeaveThread(object obj)
        {
            // Shares IsChecking with the other two checks, so a chain check and a shop check never
            // run at the same time.
            IsChecking = true;
            PublicEntity.PublicDataInfo entity = obj as PublicEntity.PublicDataInfo;
            DataProcess.HttpWebRequestUtils http = new DataProcess.HttpWebRequestUtils();
            PublicEntity.PublicMessageInfo request = http.SentData(entity);
            AccountNameLeave(request.Title);
            IsChecking = false;
        }

        /// <summary>
        /// Verifies existing chain credentials once the password box loses focus. Both fields must
        /// be filled; otherwise a prompt replaces the label text.
        /// </summary>
        private void txtLoginGroupPass_Leave(object sender, EventArgs e)
        {
            if (txtLoginGroupAccount.Text.Trim() == "" || txtLoginGroupPass.Text == "")
            {
                this.lblGroupCheck.Text = "请填写连锁账户和密码";
                return;
            }
            if (!IsChecking)
            {
                PublicEntity.PublicDataInfo entity = new PublicEntity.PublicDataInfo();
                entity.AccountObj = new SoftAccountInfo();
                entity.Action = "GroupAccountCheck";
                entity.Obj = this.txtLoginGroupAccount.Text.Trim();
                // The account travels in Obj and the password in Query, both trimmed.
                entity.Query = this.txtLoginGroupPass.Text.Trim();
                entity.Time =System.DateTime.Now;
                Thread th = new Thread(new ParameterizedThreadStart(this.LoginGroupPassLeaveThread));
                th.IsBackground = true;
                th.Start(entity);
            }
        }
        private delegate void UpdateGroupCheckLeaveCB(string report);
        private void LoginGroupPassLeave(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateGroupCheckLeaveCB cb = new UpdateGroupCheckLeaveCB(this.LoginGroupPassLeave);
                this.Invoke(cb, new object[] { report });
            }
            else
            {
                this.lblGroupCheck.Text = report;
            }
        }
        private void LoginGroupPassLeaveThread(object obj)
        {
            IsChecking = true;
            PublicEntity.PublicDataInfo entity = obj as PublicEntity.PublicDataInfo;
            DataProcess.HttpWebRequestUtils http = new DataProcess.HttpWebRequestUtils();
            PublicEntity.PublicMessageInfo request = http.SentData(entity);
            // The server's Title replaces the blue hint in lblGroupCheck. This is the only
            // feedback on whether the credentials matched.
            LoginGroupPassLeave(request.Title);
            IsChecking = false;
        }
    }
}
