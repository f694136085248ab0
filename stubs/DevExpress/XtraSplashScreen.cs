// Stand-in for the DevExpress UI library: the wait-form manager and wait-form base, on plain Windows Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one modeless wait form at a time on the calling thread.</summary>
    public sealed class SplashScreenManager
    {
        static readonly SplashScreenManager instance = new SplashScreenManager();
        static Form shown;

        SplashScreenManager() { }

        /// <summary>Never null; its calls do nothing while no wait form is shown.</summary>
        public static SplashScreenManager Default { get { return instance; } }

        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut) { ShowForm(null, formType, useFadeIn, useFadeOut); }

        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut)
        {
            if (shown != null) CloseForm();
            var form = (Form)Activator.CreateInstance(formType);
            if (parent != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(parent.Left + (parent.Width - form.Width) / 2,
                                                         parent.Top + (parent.Height - form.Height) / 2);
                form.Show(parent);
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Show();
            }
            shown = form;
            // The caller keeps this thread busy next: let the window map and paint once now.
            bool painted = false;
            PaintEventHandler onPaint = (s, e) => painted = true;
            form.Paint += onPaint;
            for (int i = 0; i < 50 && !painted; i++) { Application.DoEvents(); if (!painted) System.Threading.Thread.Sleep(10); }
            form.Paint -= onPaint;
        }

        /// <summary>Throws InvalidOperationException when no wait form is shown.</summary>
        public static void CloseForm()
        {
            if (shown == null) throw new InvalidOperationException("No wait form is shown.");
            Form form = shown;
            shown = null;
            form.Close();
            form.Dispose();
        }

        public void SetWaitFormCaption(string caption)
        {
            var w = shown as WaitForm;
            if (w == null) return;
            w.SetCaption(caption);
            Repaint();
        }

        public void SetWaitFormDescription(string description)
        {
            var w = shown as WaitForm;
            if (w == null) return;
            w.SetDescription(description);
            Repaint();
        }

        // The caller keeps the UI thread busy, so the form is painted now rather than by the message loop.
        static void Repaint()
        {
            shown.Invalidate(true);
            Update(shown);
        }

        static void Update(Control c)
        {
            c.Update();
            foreach (Control child in c.Controls) Update(child);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { Text = caption; }
        // The base form has no description line; derived forms show it.
        public virtual void SetDescription(string description) { }
    }
}
