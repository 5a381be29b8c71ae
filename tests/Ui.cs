using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telvazo.Adk.Api;
using Telvazo.Adk.Forms;
using Xunit;

namespace ZL7025XAdk.Tests
{
    /// <summary>
    /// Drives the program as a person does: the main window opens the module windows, whose controls are
    /// used through their events while the UI thread's messages are pumped. Closes every window at the end.
    /// </summary>
    public class Session : IDisposable
    {
        public readonly AdkForm Adk = new AdkForm();

        public Session()
        {
            Adk.Show();
            // The pump lets the window finish showing before controls are used.
            Ui.Pump(50);
        }

        public AnyModForm OpenBase()
        {
            Ui.Get<Button>(Adk, "btnBsmForm").PerformClick();
            Ui.Pump(50);
            return Adk.frmBsmForm;
        }

        public AnyModForm OpenRemote()
        {
            Ui.Get<Button>(Adk, "btnRmForm").PerformClick();
            Ui.Pump(50);
            return Adk.frmRmForm;
        }

        public void Dispose()
        {
            // The list is a copy, since closing a form changes OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            Ui.Pump(20);
        }
    }

    public static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            // Designer fields are usually private. A wrong name gives null here and fails in
            // GetValue.
            FieldInfo f = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(owner);
        }

        /// <summary>Brings a tab page of a module window to the front, so its controls can be used.</summary>
        public static void Tab(AnyModForm form, string page)
        {
            // Both module windows name their tab control tabBSM.
            Get<TabControl>(form, "tabBSM").SelectedTab = Get<TabPage>(form, page);
            Pump(10);
        }

        public static void ApplyBaseFreq(AnyModForm form, string mhz)
        {
            Get<TextBox>(form, "txtBaseFreq").Text = mhz;
            // No pump happens here, so the callers pump or poll afterwards.
            Get<Button>(form, "btnApplyBaseFreq").PerformClick();
        }

        /// <summary>Lets the status poll timer tick a few times.</summary>
        public static void Poll(AnyModForm form)
        {
            // At 20 ms, the 100 ms pump gets about five ticks.
            Get<System.Windows.Forms.Timer>(form, "tmrStatPoll").Interval = 20;
            Pump(100);
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        /// <summary>Raises a control's event as the framework does (OnEnter, OnScroll, OnDoubleClick, ...).</summary>
        public static void Raise(Control control, string onEvent)
        {
            // The On methods are protected, so they are found as non-public.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The loop runs at least one pass, even for zero milliseconds.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                // On timeout the assertion throws, ending the test.
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs act, answering each message box it shows (after onBox, as a person acts on it); returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(Action act, DialogResult answer = DialogResult.OK, Action onBox = null)
        {
            var texts = new List<string>();
            // A Forms timer ticks on the UI thread. This lets it run inside the message loop of
            // the modal box that act is blocked in.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is a copy, because setting DialogResult closes the box and changes
                // OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text")); // Mono's message box form
                    onBox?.Invoke();
                    // Setting DialogResult on a modal form closes it and returns that answer to
                    // the caller.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static int Reg(CommonApi mod, uint register)
        {
            string err = "";
            return mod.readReg(register, false, ref err);
        }

        public static void SetReg(CommonApi mod, uint register, uint value)
        {
            string err = "";
            // writeReg returns 0 on success.
            Assert.Equal(0, mod.writeReg(register, value, false, ref err));
        }
    }
}
