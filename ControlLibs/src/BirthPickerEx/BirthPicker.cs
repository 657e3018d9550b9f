/*
 * A WinForms user control for picking a birth date as cascading year, month and day drop-downs, in
 * either the Chinese lunar calendar or the solar calendar, with the ChineseDate type supplying the
 * lists and the conversions. BindDate fills the year list and selects the stored year. That
 * selection raises the year handler, which fills the months, and the month selection in turn fills
 * the days. Each handler writes back into the BirthYear, BirthMonth and BirthDay properties. A
 * blank placeholder entry at the top of each list clears the whole date to zero, and toggling the
 * lunar radio button converts the stored date to the other calendar and rebuilds the lists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs.ComboBoxEx;
using ControlLibs.LabelEx;
using ControlLibs.RadioButtonEx;

namespace ControlLibs.BirthPickerEx
{
    public partial class BirthPicker : UserControl
    {
        /// <summary>
        /// Calendar object from the most recent rebuild; each rebuild replaces it. Its list
        /// properties supply the combo items, while ChineseYear/ChineseMonth/ChineseDay or
        /// SolarDate give the entry to preselect.
        /// </summary>
        ChineseDate cd = null;
        /// <summary>
        /// Shared placeholder entry, added first to every list. Picking it (Value 0) blanks the
        /// date. The same instance is added to each list, so assigning it as SelectedItem picks
        /// that entry.
        /// </summary>
        ChineseDate.ItemInfo cdiNone = new ChineseDate.ItemInfo();

        public BirthPicker()
        {
            InitializeComponent();
            
            // Set here, before Load runs BindDate, because every handler adds this entry or
            // compares against it.
            cdiNone.Value = 0;
            cdiNone.Name = "";
        }

        /// <summary>
        /// 1902 doubles as the fallback year. BindDate resets any year below 1903 to it, and the
        /// combo handlers skip preselecting a stored month or day while the year is 1902.
        /// </summary>
        int _BirthYear = 1902;
        /// <summary>
        /// 生日年份
        /// </summary>
        [Description("生日年份"), DefaultValue(1902)]
        public int BirthYear
        {
            get { return _BirthYear; }
            // Setters only store the value; the drop-downs change only when BindDate runs again.
            set { _BirthYear = value; }
        }

        int _BirthMonth = 1;
        /// <summary>
        /// 生日月份
        /// </summary>
        [Description("生日月份"), DefaultValue(1)]
        public int BirthMonth
        {
            get { return _BirthMonth; }
            set { _BirthMonth = value; }
        }

        int _BirthDay = 1;
        /// <summary>
        /// 生日所在月第几天
        /// </summary>
        [Description("生日所在月第几天"), DefaultValue(1)]
        public int BirthDay
        {
            get { return _BirthDay; }
            set { _BirthDay = value; }
        }

        /// <summary>
        /// Every handler reads this to choose between the three-argument ChineseDate constructor
        /// with lunar lists and the four-argument one (trailing null) with solar lists.
        /// </summary>
        bool _BirthType = true;
        /// <summary>
        /// 生日类型，true表示农历，false表示公历
        /// </summary>
        [Description("生日类型，true表示农历，false表示公历"), DefaultValue(true)]
        public bool BirthType
        {
            get { return _BirthType; }
            set { _BirthType = value; }
        }

        /// <summary>
        /// Joins the display names of the three selected entries with dashes. It returns an empty
        /// string while any list has no selection, such as after the year placeholder has cleared
        /// the month and day lists.
        /// </summary>
        public string GetBirthText()
        {
            ChineseDate.ItemInfo cii_Year = (ChineseDate.ItemInfo)cboBirthYear.SelectedItem;
            ChineseDate.ItemInfo cii_Month = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
            ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
            if (cii_Year == null || cii_Month == null || cii_Day == null)
            {
                return "";
            }
            return (cii_Year.Name + "-" + cii_Month.Name + "-" + cii_Day.Name);
        }

        /// <summary>
        /// Like GetBirthText but month and day only, so it needs just those two selections.
        /// </summary>
        public string GetBirthTextShort()
        {
            ChineseDate.ItemInfo cii_Month = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
            ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
            if (cii_Month == null || cii_Day == null)
            {
                return "";
            }
            return (cii_Month.Name + "-" + cii_Day.Name);
        }

        /// <summary>
        /// Joins the numeric Values without padding, so year 1990, month 5, day 12 gives 1990-5-12.
        /// </summary>
        public string GetBirthValue()
        {
            ChineseDate.ItemInfo cii_Year = (ChineseDate.ItemInfo)cboBirthYear.SelectedItem;
            ChineseDate.ItemInfo cii_Month = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
            ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
            if (cii_Year == null || cii_Month == null || cii_Day == null)
            {
                return "";
            }
            return (cii_Year.Value + "-" + cii_Month.Value + "-" + cii_Day.Value);
        }

        /// <summary>
        /// Month and day Values only, for example 5-12.
        /// </summary>
        public string GetBirthValueShort()
        {
            ChineseDate.ItemInfo cii_Month = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
            ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
            if (cii_Month == null || cii_Day == null)
            {
                return "";
            }
            return (cii_Month.Value + "-" + cii_Day.Value);
        }

        private void BirthPicker_Load(object sender, EventArgs e)
        {
            // Builds the lists when the control is first loaded, using whatever the properties
            // hold by then.
            BindDate();
        }

        /// <summary>
        /// Rebuilds everything from the stored properties. It fills and selects only the year list;
        /// the year's change event fills the months, and the month selection fills the days. Call
        /// it after changing the properties from code.
        /// </summary>
        public void BindDate()
        {
            // Any year below 1903, or a month or day below 1, falls back to 1902-1-1. This
            // includes the 0/0/0 left by a placeholder pick.
            if (BirthYear < 1903 || BirthMonth < 1 || BirthDay < 1)
            {
                BirthYear = 1902;
                BirthMonth = 1;
                BirthDay = 1;
            }

            if (BirthType)
            {
                rdoLunarBirth.Checked = true;
                rdoSolarBirth.Checked = false;

                // Months and days are cleared here too, so they stay empty if no year matches
                // below, since only a year selection refills them.
                cboBirthYear.Items.Clear();
                cboBirthMonth.Items.Clear();
                cboBirthDay.Items.Clear();

                // The three-argument constructor is the one this control uses when the stored
                // values are lunar.
                cd = new ChineseDate(BirthYear, BirthMonth, BirthDay);
                ChineseDate.ItemInfo[] items = cd.ChineseYearList;

                cboBirthYear.ValueMember = "Value";
                cboBirthYear.DisplayMember = "Name";
                cboBirthYear.Items.Add(cdiNone);
                for (int i = 0; i < items.Length; i++)
                {
                    cboBirthYear.Items.Add(items[i]);
                    // Assigning SelectedItem raises the year handler at once, which fills the
                    // month and day lists. If no entry matches, no year is selected and those
                    // lists stay empty.
                    if (items[i].Value == cd.ChineseYear)
                    {
                        cboBirthYear.SelectedItem = items[i];
                    }
                }
            }
            else
            {
                rdoLunarBirth.Checked = false;
                rdoSolarBirth.Checked = true;

                cboBirthYear.Items.Clear();
                cboBirthMonth.Items.Clear();
                cboBirthDay.Items.Clear();

                // The trailing null picks the constructor this control uses when the stored values
                // are solar.
                cd = new ChineseDate(BirthYear, BirthMonth, BirthDay, null);
                ChineseDate.ItemInfo[] items = cd.SolarYearList;

                cboBirthYear.ValueMember = "Value";
                cboBirthYear.DisplayMember = "Name";
                cboBirthYear.Items.Add(cdiNone);
                for (int i = 0; i < items.Length; i++)
                {
                    cboBirthYear.Items.Add(items[i]);
                    if (items[i].Value == cd.SolarDate.Year)
                    {
                        cboBirthYear.SelectedItem = items[i];
                    }
                }
            }    
        }

        /// <summary>
        /// Refills the month list for the chosen year and selects a month, which cascades into the
        /// day list. It then copies the final selections back into the properties.
        /// </summary>
        private void cboBirthYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChineseDate.ItemInfo cii = (ChineseDate.ItemInfo)cboBirthYear.SelectedItem;
            // Placeholder picked: blank the other two lists and zero the stored date. The next
            // BindDate turns 0/0/0 back into 1902-1-1.
            if (cii.Value == 0)
            {
                cboBirthMonth.SelectedItem = cdiNone;
                cboBirthDay.SelectedItem = cdiNone;
                cboBirthMonth.Items.Clear();
                cboBirthDay.Items.Clear();

                BirthYear = 0;
                BirthMonth = 0;
                BirthDay = 0;
            }
            else
            {
                BirthYear = cii.Value;
                if (BirthType)
                {
                    rdoLunarBirth.Checked = true;
                    rdoSolarBirth.Checked = false;

                    cboBirthMonth.Items.Clear();
                    cboBirthDay.Items.Clear();

                    // Built from the new year with the month and day still stored from before, so
                    // the previous month is preselected when the new year's list has it.
                    cd = new ChineseDate(cii.Value, BirthMonth, BirthDay);
                    ChineseDate.ItemInfo[] items = cd.ChineseMonthList;

                    cboBirthMonth.ValueMember = "Value";
                    cboBirthMonth.DisplayMember = "Name";
                    cboBirthMonth.Items.Add(cdiNone);
                    bool IsSelected = false;
                    for (int i = 0; i < items.Length; i++)
                    {
                        cboBirthMonth.Items.Add(items[i]);
                        // Matching is skipped for the fallback year 1902, so that year starts on
                        // the first month. Whenever nothing matches, items[0] is used, which is
                        // the first real month, not the placeholder.
                        if (items[i].Value == cd.ChineseMonth && BirthYear > 1902)
                        {
                            cboBirthMonth.SelectedItem = items[i];
                            IsSelected = true;
                        }
                    }
                    if (!IsSelected)
                    {
                        cboBirthMonth.SelectedItem = items[0];
                    }
                }
                else
                {
                    rdoLunarBirth.Checked = false;
                    rdoSolarBirth.Checked = true;

                    cboBirthMonth.Items.Clear();
                    cboBirthDay.Items.Clear();

                    cd = new ChineseDate(cii.Value, BirthMonth, BirthDay, null);
                    ChineseDate.ItemInfo[] items = cd.SolarMonthList;

                    cboBirthMonth.ValueMember = "Value";
                    cboBirthMonth.DisplayMember = "Name";
                    cboBirthMonth.Items.Add(cdiNone);
                    bool IsSelected = false;
                    for (int i = 0; i < items.Length; i++)
                    {
                        cboBirthMonth.Items.Add(items[i]);
                        if (items[i].Value == cd.SolarDate.Month && BirthYear > 1902)
                        {
                            cboBirthMonth.SelectedItem = items[i];
                            IsSelected = true;
                        }
                    }
                    if (!IsSelected)
                    {
                        cboBirthMonth.SelectedItem = items[0];
                    }
                }

                // Reread after the cascade. Selecting the month has already run the month and day
                // handlers, and these lines copy the final combo selections into the properties.
                BirthYear = cii.Value;
                ChineseDate.ItemInfo cii_Month = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
                BirthMonth = cii_Month.Value;
                ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
                BirthDay = cii_Day.Value;

            }
        }

        /// <summary>
        /// Refills the day list for the chosen month within the stored year, preferring the stored
        /// day. The fallback year 1902 again starts on the first day.
        /// </summary>
        private void cboBirthMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChineseDate.ItemInfo cii = (ChineseDate.ItemInfo)cboBirthMonth.SelectedItem;
            // Placeholder picked: blank the year and day, clear the days and zero the stored date.
            if (cii.Value == 0)
            {
                cboBirthYear.SelectedItem = cdiNone;
                cboBirthDay.SelectedItem = cdiNone;

                cboBirthDay.Items.Clear();

                BirthYear = 0;
                BirthMonth = 0;
                BirthDay = 0;
            }
            else
            {
                if (BirthType)
                {
                    rdoLunarBirth.Checked = true;
                    rdoSolarBirth.Checked = false;

                    cboBirthDay.Items.Clear();

                    // Uses cii.Value because BirthMonth still holds the previous month until the
                    // day list has been rebuilt.
                    cd = new ChineseDate(BirthYear, cii.Value, BirthDay);
                    ChineseDate.ItemInfo[] items = cd.ChineseDayList;

                    cboBirthDay.ValueMember = "Value";
                    cboBirthDay.DisplayMember = "Name";
                    cboBirthDay.Items.Add(cdiNone);
                    bool IsSelected = false;
                    for (int i = 0; i < items.Length; i++)
                    {
                        cboBirthDay.Items.Add(items[i]);
                        if (items[i].Value == cd.ChineseDay && BirthYear > 1902)
                        {
                            cboBirthDay.SelectedItem = items[i];
                            IsSelected = true;
                        }
                    }
                    if (!IsSelected)
                    {
                        cboBirthDay.SelectedItem = items[0];
                    }

                    // Selecting a day has already updated BirthDay through the day handler; this
                    // reads it again from the combo after the month is stored.
                    BirthMonth = cii.Value;
                    ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
                    BirthDay = cii_Day.Value;
                }
                else
                {
                    rdoLunarBirth.Checked = false;
                    rdoSolarBirth.Checked = true;

                    cboBirthDay.Items.Clear();

                    // Same steps as the lunar branch, using the solar constructor and the solar
                    // day list.
                    cd = new ChineseDate(BirthYear, cii.Value, BirthDay, null);
                    ChineseDate.ItemInfo[] items = cd.SolarDayList;

                    cboBirthDay.ValueMember = "Value";
                    cboBirthDay.DisplayMember = "Name";
                    cboBirthDay.Items.Add(cdiNone);
                    bool IsSelected = false;
                    for (int i = 0; i < items.Length; i++)
                    {
                        cboBirthDay.Items.Add(items[i]);
                        if (items[i].Value == cd.SolarDate.Day && BirthYear > 1902)
                        {
                            cboBirthDay.SelectedItem = items[i];
                            IsSelected = true;
                        }
                    }
                    if (!IsSelected)
                    {
                        cboBirthDay.SelectedItem = items[0];
                    }

                    BirthMonth = cii.Value;
                    ChineseDate.ItemInfo cii_Day = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
                    BirthDay = cii_Day.Value;
                }
            }
        }

        /// <summary>
        /// A real day only updates BirthDay. The placeholder blanks the year and month and zeroes
        /// the stored date.
        /// </summary>
        private void cboBirthDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChineseDate.ItemInfo cii = (ChineseDate.ItemInfo)cboBirthDay.SelectedItem;
            if (cii.Value == 0)
            {
                cboBirthYear.SelectedItem = cdiNone;
                cboBirthMonth.SelectedItem = cdiNone;

                BirthYear = 0;
                BirthMonth = 0;
                BirthDay = 0;
            }
            else
            {
                BirthDay = cii.Value;
            }
        }

        /// <summary>
        /// One handler serves both directions: the checked branch converts the stored date to
        /// lunar, and the unchecked branch converts it to solar.
        /// </summary>
        private void rdoLunarBirth_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoLunarBirth.Checked)
            {
                // Normalised first so the conversion never receives a zero from a placeholder
                // pick.
                if (BirthYear < 1903 || BirthMonth < 1 || BirthDay < 1)
                {
                    BirthYear = 1902;
                    BirthMonth = 1;
                    BirthDay = 1;
                }

                // BirthType still describes the stored values here, so they are read in their
                // current calendar before being rewritten in the other one.
                ChineseDate tcd = null;
                if (BirthType)
                {
                    tcd = new ChineseDate(BirthYear, BirthMonth, BirthDay);
                }
                else 
                {
                    tcd = new ChineseDate(BirthYear, BirthMonth, BirthDay, null);
                }
                
                BirthYear = tcd.ChineseYear;
                BirthMonth = tcd.ChineseMonth;
                BirthDay = tcd.ChineseDay;
                // Flipped after the conversion so that BindDate rebuilds in the new calendar and
                // sets the radio buttons to the state they already have.
                BirthType = true;
            }
            else
            {
                if (BirthYear < 1903 || BirthMonth < 1 || BirthDay < 1)
                {
                    BirthYear = 1902;
                    BirthMonth = 1;
                    BirthDay = 1;
                }

                ChineseDate tcd = null;
                if (BirthType)
                {
                    tcd = new ChineseDate(BirthYear, BirthMonth, BirthDay);
                }
                else
                {
                    tcd = new ChineseDate(BirthYear, BirthMonth, BirthDay, null);
                }
                
                BirthYear = tcd.SolarDate.Year;
                BirthMonth = tcd.SolarDate.Month;
                BirthDay = tcd.SolarDate.Day;
                BirthType = false;
            }
            // Rebuilds all three lists from the converted date.
            BindDate();
        }
    }
}
