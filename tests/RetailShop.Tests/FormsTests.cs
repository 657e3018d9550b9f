using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RetailShop.Tests
{
    // Several forms read the shop database while they are built.
    [Collection("ShopDb")]
    public class FormsTests
    {
        private static object Blank(Type t)
        {
            if (t.IsValueType) return Activator.CreateInstance(t);
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            return t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : null;
        }

        // Every form of the program is built as the program builds it, on an STA thread, so its
        // designer code runs and loads its resources. A form made without arguments must not
        // throw at all; one that takes a record is given blank ones, which its own code may
        // refuse, so for it only a missing resource counts. A message box a form shows while it
        // is built (FrmPloyUpdateGradeOP asks for a member grade first) is closed.
        [Fact]
        public void EveryFormCanBeCreatedWithItsResources()
        {
            // The state the desktop sets once the shop has signed in: several forms number their
            // slips after the shop account.
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, ShopName = "本店" };
            List<string> failures = new List<string>();
            Type[] forms = typeof(RetailShop.FrmMain).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        box.Close();
                };
                closer.Start();
                foreach (Type type in forms)
                {
                    ConstructorInfo ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                    bool strict = ctor.GetParameters().Length == 0;
                    try
                    {
                        using (Form form = (Form)ctor.Invoke(ctor.GetParameters().Select(p => Blank(p.ParameterType)).ToArray())) { }
                    }
                    catch (Exception ex)
                    {
                        Exception inner = ex.InnerException ?? ex;
                        if (strict || inner is MissingManifestResourceException)
                            failures.Add(type.FullName + ": " + inner.GetType().Name + ": " + inner.Message);
                    }
                }
                closer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.True(forms.Length > 150, forms.Length + " forms");
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
