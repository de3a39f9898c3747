using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using miraTor.ChildWindows;
using Xunit;

namespace miraTor.Tests
{
    /// <summary>
    /// Drives the real forms as a user would: on an STA thread under Xvfb, with every message box
    /// answered OK and its text kept.
    /// </summary>
    internal static class FormTestKit
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        // The texts of the message boxes answered on this thread and not yet taken by MessagesOf.
        [ThreadStatic] private static List<string> shown;

        #region 线程

        /// <summary>
        /// Runs the body on an STA thread; every message box shown meanwhile is answered OK and its
        /// text kept in the list the body gets. The thread gets its own Pump: Mono's
        /// WindowsFormsSynchronizationContext posts to the thread of the first control ever made,
        /// which an earlier test's thread may have been.
        /// </summary>
        public static void Sta(Action<List<string>> body)
        {
            Exception error = null;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            var thread = new Thread(() =>
            {
                var answered = new HashSet<Form>();
                shown = new List<string>();
                try
                {
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new Pump());
                    using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                            {
                                if (!answered.Add(box)) continue;
                                shown.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                                box.DialogResult = DialogResult.OK;
                            }
                        };
                        timer.Start();
                        body(shown);
                    }
                }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
                finally { WindowsFormsSynchronizationContext.AutoInstall = autoInstall; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the forms did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Sta for a body that expects no message box but those it takes with MessagesOf.
        /// </summary>
        public static void Sta(Action body)
        {
            Sta(messages =>
            {
                body();
                Assert.Empty(messages);
            });
        }

        /// <summary>
        /// Runs act and gives the texts of the message boxes answered meanwhile (they no longer count for Sta).
        /// </summary>
        public static List<string> MessagesOf(Action act)
        {
            int before = shown.Count;
            act();
            List<string> texts = shown.GetRange(before, shown.Count - before);
            shown.RemoveRange(before, texts.Count);
            return texts;
        }

        /// <summary>
        /// Runs what a BackgroundWorker has posted back and the window messages until done holds (30 s at most).
        /// </summary>
        public static void WaitFor(Func<bool> done, string what)
        {
            for (Stopwatch watch = Stopwatch.StartNew(); !done(); Thread.Sleep(20))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), what);
                Pump.Run();
            }
        }

        /// <summary>
        /// Keeps what a BackgroundWorker posts back (RunWorkerCompleted) until Run calls it on this thread.
        /// </summary>
        private sealed class Pump : SynchronizationContext
        {
            private readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(() => d(state));
            }

            public static void Run()
            {
                Action a;
                while (((Pump)Current).posted.TryDequeue(out a)) a();
                Application.DoEvents();
            }
        }

        #endregion

        #region 窗体

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Clicks a module page's entry button and gives the page it embeds.
        /// </summary>
        public static Form Entry(Form_模块 module, string entry)
        {
            Click(module, "uI_BaseButton_" + entry);
            return module.Cwin_Page;
        }

        /// <summary>
        /// Runs open, which shows a window of type T, and hands that window to handle; a message box
        /// met meanwhile, or what handle throws, closes the window and fails the test.
        /// </summary>
        public static void WhenShown<T>(Action<T> handle, Action open) where T : Form
        {
            bool handled = false;
            Exception error = null;
            List<string> messages;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = handled ? null : Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    handled = true;
                    try { handle(form); }
                    catch (Exception x) { error = x; form.Close(); }
                };
                timer.Start();
                messages = MessagesOf(open);
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.Empty(messages);
            Assert.True(handled);
        }

        #endregion

        #region 控件

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static void Click(Control root, string button)
        {
            Find<Button>(root, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises a control's event the way the mouse does (its protected On... method).
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static DataGridViewCellMouseEventArgs DoubleClickAt(int row)
        {
            return new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        /// <summary>
        /// A field of the form (a control the designer made), private or not.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Private | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        /// <summary>
        /// Calls a private method of the form.
        /// </summary>
        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Runs a button's Click handler as a click would.
        /// </summary>
        public static void Do(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        #endregion
    }
}
