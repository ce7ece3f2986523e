/*
 * Tests the subtitle bar form by driving it the way a user would: building it, ticking its scroll
 * handler, clicking its context menu items, and answering the dialogs those items open. Each test
 * deletes the settings XML beside the executable first, so the form's constructor writes a fresh
 * file of defaults. Modal windows are answered from Application.Idle handlers, which Answer
 * registers before the click or constructor that opens the window. Private members are reached by
 * reflection, so renaming showMessage or tTimer in the form breaks these helpers.
 */
namespace Titulkovac.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using Xunit;
    using TitulkovacForm = global::Titulkovac.Titulkovac;

    /// <summary>
    /// The jobs of the bar, run through the form as Program starts it.
    /// </summary>
    public class TitulkovacTests
    {
        /// <summary>
        /// Every test reads and writes this one file, so each must delete it first rather than rely
        /// on what an earlier test left there.
        /// </summary>
        private static readonly string sXmlPath = Path.Combine(Application.StartupPath, "Titulkovac.xml");

        static TitulkovacTests()
        {
            // After the last test the runner starts its first thread timer on a pool thread. If
            // Mono exits while that timer sets up its shared scheduler, Mono crashes (exit code
            // 134) though every test passed. A timer made here sets the scheduler up first.
            new System.Threading.Timer(state => { }, null, 0, System.Threading.Timeout.Infinite).Dispose();
        }

        #region Start and scroll

        [Fact]
        public void StartWritesDefaultsAndScrollsMessage()
        {
            // Deleting the file makes the constructor write the defaults that the asserts below
            // read back.
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();

            XmlDocument xml = new XmlDocument();
            xml.Load(sXmlPath);
            Assert.Equal("30", Setting(xml, "font/@size"));
            Assert.Equal("Yellow", Setting(xml, "message/@color-text"));
            Assert.Equal("Black", Setting(xml, "message/@color-background"));
            Assert.Equal(" * * * ", Setting(xml, "message/@separator"));
            Assert.Equal("200", Setting(xml, "application/@delay"));
            Assert.Equal("0", Setting(xml, "application/@movement"));
            Assert.StartsWith("Zde je nějaký pokusný text", Setting(xml, "message"));

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // The expected bar fills the working area's full width, is 48 pixels high at font size
            // 30, and sits flush with the bottom because movement is 0.
            Assert.Equal(new Rectangle(0, area.Height - 48, area.Width, 48), form.Bounds);
            Assert.Equal(Color.Black, form.BackColor);
            Assert.Equal(Color.Yellow, Message(form).ForeColor);

            // The first tick only pads, the next ones bring in the message, then the separator,
            // then the message again.
            Tick(form, 1);
            Assert.NotEmpty(Message(form).Text);
            Assert.Equal("", Message(form).Text.Trim());
            Tick(form, 5);
            // After 1 + 5 ticks the text has taken in five characters of the message, preceded by
            // padding.
            Assert.EndsWith(" " + form.sMessage.Substring(0, 5), Message(form).Text);
            // The count makes the total characters taken in equal the message plus the separator,
            // so the text ends with the message's last five characters and the whole separator.
            Tick(form, form.sMessage.Length + form.sSeparator.Length - 5);
            Assert.EndsWith(form.sMessage.Substring(form.sMessage.Length - 5) + " * * * ", Message(form).Text);
            Tick(form, 5);
            Assert.EndsWith(" * * * " + form.sMessage.Substring(0, 5), Message(form).Text);
        }

        [Fact]
        public void StartOnValueThatDoesNotLoadReportsItAndRunsOnDefaults()
        {
            // Each pair is a path under /titulkovac and a value that path cannot load: a
            // fractional size, an unknown colour name and a negative delay.
            foreach (string[] bad in new[] { new[] { "font/@size", "30.5" }, new[] { "message/@color-background", "Modra" },
                                             new[] { "application/@delay", "-5" } })
            {
                File.Delete(sXmlPath);
                // Building and disposing a form writes a default file that the loop then spoils in
                // a single place.
                new TitulkovacForm().Dispose();
                XmlDocument xml = new XmlDocument();
                xml.Load(sXmlPath);
                xml.SelectSingleNode("/titulkovac/" + bad[0]).InnerText = bad[1];
                xml.Save(sXmlPath);
                bool bReported = false;
                // The answer must be queued before the constructor runs, because the constructor
                // raises the error box.
                Answer(box => box.Text == "Error", box => { bReported = true; box.Close(); });

                TitulkovacForm form = new TitulkovacForm();

                Assert.True(bReported, bad[1]);
                Assert.Equal(48, form.Height);
                Assert.Equal(Color.Black, form.BackColor);
                // The timer runs one millisecond longer than the stored delay, so the default 200
                // gives 201.
                Assert.Equal(201, ((Timer)Field(form, "tTimer")).Interval);
                // The file is left as it is for the user to mend.
                xml.Load(sXmlPath);
                Assert.Equal(bad[1], Setting(xml, bad[0]));
            }
        }

        #endregion

        #region editace

        [Fact]
        public void EditaceSavesSettingsAndAppliesThem()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();
            string sOldMessage = form.sMessage;
            string sShown = null;

            Answer(f => f is frmEditace, f =>
            {
                frmEditace dlg = (frmEditace)f;
                sShown = string.Join("|", dlg.txtFontVelikost.Text, dlg.cmbBarvaTextu.Text, dlg.cmbBarvaPozadi.Text,
                                     dlg.txtZpozdeni.Text, dlg.txtMovement.Text, dlg.txtOddelovac.Text, dlg.txtText.Text);
                Assert.NotEmpty(dlg.cmbFont.Text);
                dlg.txtFontVelikost.Text = "20";
                dlg.cmbBarvaTextu.Text = "Red";
                dlg.cmbBarvaPozadi.Text = "Blue";
                dlg.txtZpozdeni.Text = "50";
                dlg.txtMovement.Text = "10";
                dlg.txtOddelovac.Text = " | ";
                dlg.txtText.Text = "Nová zpráva";
                ((Button)dlg.AcceptButton).PerformClick();
            });
            // The handler queued above runs inside this click, so sShown is already set when the
            // click returns.
            Click(form, "editaceToolStripMenuItem");

            Assert.Equal("30|Yellow|Black|200|0| * * * |" + sOldMessage, sShown);

            XmlDocument xml = new XmlDocument();
            xml.Load(sXmlPath);
            // The separator " | " joined with "|" gives "10| | |Nová zpráva", so the middle of the
            // expected string is movement, separator and message.
            Assert.Equal("20|Red|Blue|50|10| | |Nová zpráva",
                         string.Join("|", Setting(xml, "font/@size"), Setting(xml, "message/@color-text"), Setting(xml, "message/@color-background"),
                                     Setting(xml, "application/@delay"), Setting(xml, "application/@movement"), Setting(xml, "message/@separator"), Setting(xml, "message")));

            Assert.Equal(20, form.fFont.Size);
            // A font of 20 gives a bar 33 pixels high, against 48 at 30.
            Assert.Equal(33, form.Height);
            // The top sits movement pixels above the bottom of the working area, here 10.
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Height - 33 - 10, form.Top);
            Assert.Equal(Color.Blue, form.BackColor);
            Assert.Equal(Color.Red, Message(form).ForeColor);
            // A delay of 50 gives a 51 millisecond interval.
            Assert.Equal(51, ((Timer)Field(form, "tTimer")).Interval);
            Assert.True(form.bMessageRunning);

            // Scrolling restarts from the padding and the new message's first character.
            Tick(form, 2);
            Assert.Equal("N", Message(form).Text.Trim());
        }

        [Fact]
        public void EditaceZpetChangesNothing()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();
            // The raw bytes are kept so that the comparison below also catches a file that was
            // rewritten with the same content.
            byte[] file = File.ReadAllBytes(sXmlPath);

            Answer(f => f is frmEditace, f =>
            {
                frmEditace dlg = (frmEditace)f;
                dlg.txtFontVelikost.Text = "20";
                dlg.txtText.Text = "Nová zpráva";
                ((Button)dlg.CancelButton).PerformClick();
            });
            Click(form, "editaceToolStripMenuItem");

            Assert.Equal(file, File.ReadAllBytes(sXmlPath));
            Assert.Equal(48, form.Height);
            Assert.StartsWith("Zde je", form.sMessage);
            Assert.True(form.bMessageRunning);
        }

        [Fact]
        public void EditaceValueThatWouldNotLoadIsReportedAndNotKept()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();
            byte[] file = File.ReadAllBytes(sXmlPath);

            // A fractional size, an empty delay, an unknown colour name and a negative delay.
            foreach (string[] bad in new[] { new[] { "txtFontVelikost", "30.5" }, new[] { "txtZpozdeni", "" },
                                             new[] { "cmbBarvaPozadi", "Modra" }, new[] { "txtZpozdeni", "-5" } })
            {
                bool bReported = false;
                Answer(f => f is frmEditace, f =>
                {
                    frmEditace dlg = (frmEditace)f;
                    dlg.cmbBarvaTextu.Text = "Red";
                    dlg.txtText.Text = "Nová zpráva";
                    // The control is found by name, so each name in the list must match the
                    // dialog's control name.
                    dlg.Controls[bad[0]].Text = bad[1];
                    // This inner answer is queued inside the dialog, before the accept click that
                    // raises the error box.
                    Answer(box => box.Text == "Error", box => { bReported = true; box.Close(); });
                    ((Button)dlg.AcceptButton).PerformClick();
                });
                Click(form, "editaceToolStripMenuItem");

                // The file keeps what it held, so the next start loads it, and so does the bar.
                Assert.True(bReported, bad[1]);
                Assert.Equal(file, File.ReadAllBytes(sXmlPath));
                Assert.Equal(Color.Yellow, Message(form).ForeColor);
                Assert.Equal(Color.Black, form.BackColor);
                Assert.Equal(201, ((Timer)Field(form, "tTimer")).Interval);
                Assert.StartsWith("Zde je", form.sMessage);
            }
        }

        [Fact]
        public void EditaceEmptyMessageAndSeparatorLeaveTheBarBlank()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();

            Answer(f => f is frmEditace, f =>
            {
                frmEditace dlg = (frmEditace)f;
                dlg.txtOddelovac.Text = "";
                dlg.txtText.Text = "";
                ((Button)dlg.AcceptButton).PerformClick();
            });
            Click(form, "editaceToolStripMenuItem");

            // With no message and no separator, the ticks can take in only padding, so the text is
            // non-empty yet blank.
            Tick(form, 3);
            Assert.NotEmpty(Message(form).Text);
            Assert.Equal("", Message(form).Text.Trim());
        }

        #endregion

        #region info and konec

        [Fact]
        public void InfoShowsVersionAndDescription()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();
            string sVersion = null;
            string sDescription = null;

            Answer(f => f is frmInfo, f =>
            {
                sVersion = ((frmInfo)f).txtVersionNumber.Text;
                // The description box is found by name among the dialog's controls, and its close
                // button likewise below.
                sDescription = f.Controls["txtDescription"].Text;
                ((Button)f.Controls["btnClose"]).PerformClick();
            });
            Click(form, "infoToolStripMenuItem");

            Assert.Equal(form.sVersion, sVersion);
            Assert.Contains("Titulkovac.xml", sDescription);
        }

        [Fact]
        public void KonecClosesTheBar()
        {
            File.Delete(sXmlPath);
            TitulkovacForm form = new TitulkovacForm();
            bool bClosed = false;
            form.FormClosed += (sender, e) => bClosed = true;
            // The form is shown modelessly, so closing it also disposes it, which the last assert
            // relies on.
            form.Show();

            Click(form, "konecToolStripMenuItem");

            Assert.True(bClosed);
            Assert.True(form.IsDisposed);
        }

        #endregion

        #region Helpers

        private static string Setting(XmlDocument xml, string sPath)
        {
            return xml.SelectSingleNode("/titulkovac/" + sPath).InnerText;
        }

        private static TextBox Message(TitulkovacForm form)
        {
            return (TextBox)form.Controls["txtMessage"];
        }

        private static object Field(TitulkovacForm form, string sName)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with a
            // NullReferenceException.
            return typeof(TitulkovacForm).GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Runs the form's own timer handler, as that many ticks of its timer would.
        /// </summary>
        private static void Tick(TitulkovacForm form, int iTicks)
        {
            MethodInfo showMessage = typeof(TitulkovacForm).GetMethod("showMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int i = 0; i < iTicks; i++)
            {
                // A null sender and empty arguments stand in for what the timer would pass.
                showMessage.Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        private static void Click(TitulkovacForm form, string sItem)
        {
            // The item is found by name in the bar's context menu, and PerformClick runs its
            // handler as a click would.
            form.ContextMenuStrip.Items[sItem].PerformClick();
        }

        /// <summary>
        /// Answers the next modal window that matches, once it waits for the user.
        /// </summary>
        private static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            EventHandler onIdle = null;
            onIdle = (sender, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The Visible test skips forms that are created but not yet shown, so the
                    // answer waits until the dialog is displayed.
                    if (f.Visible && match(f))
                    {
                        // The handler unsubscribes before answering, so it fires only once and
                        // does not match again during idle events raised by windows the answer
                        // itself opens.
                        Application.Idle -= onIdle;
                        answer(f);
                        return;
                    }
                }
            };
            // Idle is raised while a modal window's loop waits for input, which is when the answer
            // can act on it.
            Application.Idle += onIdle;
        }

        #endregion
    }
}
