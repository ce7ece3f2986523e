/*
 * Runs a borderless bar along the bottom of the primary screen that scrolls a text one character
 * per timer tick, with font, colours, separator, speed and vertical offset read from
 * Titulkovac.xml beside the executable. Settings flow from the file through the set* methods into
 * the public fields, which setFormProperties applies to the form and whose delay the timer uses.
 * The scroll buffer is rebuilt lazily on the first tick after setMessage clears it, so every
 * reload restarts the scroll. The edit menu writes the dialog values to the file, reloads it, and
 * rolls the file back when a value fails to parse.
 */
namespace Titulkovac
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Windows.Forms;

    /// <summary>
    /// Main form with message.
    /// </summary>
    public partial class Titulkovac : Form
    {
        // The defaults of a new settings file, but for its sample text. Values that the load does
        // not reach keep them, so the bar starts on them when the file does not load.
        public Font fFont = new Font("Times New Roman", 30);
        public int iFontSize;
        public Color cColorMessage = Color.Yellow;
        public Color cColorBackground = Color.Black;
        public int iDelay = 200;
        /// <summary>
        /// Pixels the bar sits above the bottom of the working area; setFormProperties subtracts it
        /// from the top coordinate.
        /// </summary>
        public int iMovement;
        public string sSeparator = " * * * ";
        public string sMessage;
        /// <summary>
        /// Replaced by a new instance on each startMessageTimmer call rather than retuned.
        /// </summary>
        protected System.Windows.Forms.Timer tTimer;
        /// <summary>
        /// Message plus separator as characters; null tells the next tick to rebuild it and re-pad
        /// the text box.
        /// </summary>
        protected char[] chMessage;
        /// <summary>
        /// Index of the next buffer character to append; wraps to 0 at the buffer end.
        /// </summary>
        protected int iMessagePoint;

        /// <summary>
        /// Version info.
        /// </summary>
        public string sVersion = "02.01";

        /// <summary>
        /// True if message scrolling.
        /// </summary>
        public bool bMessageRunning = true;

        /// <summary>
        /// Xml structure of properties.
        /// </summary>
        protected XmlDocument xmlProperties = new XmlDocument();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Titulkovac()
        {
            // Only fills fields, so it can run before the controls exist; its result is ignored
            // here, and whatever does not load keeps the field defaults.
            getXMLProperties();
            InitializeComponent();
            // Needs txtMessage, which InitializeComponent creates.
            setFormProperties();
            // Last, because the interval comes from the iDelay loaded above.
            startMessageTimmer();
        }

        #region Menu events

        private void editaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog keeps pumping messages, so the old timer goes on ticking while the dialog
            // is open; with the flag false each tick does nothing and the text stays frozen.
            this.bMessageRunning = false;

            frmEditace frmEdit = new frmEditace();

            // The dialog opens on the values in use, not on the file; the font size shows as the
            // float Size, e.g. 30 for the default.
            frmEdit.cmbFont.Text = this.fFont.Name;
            frmEdit.txtFontVelikost.Text = this.fFont.Size.ToString();
            frmEdit.cmbBarvaTextu.Text = this.cColorMessage.Name;
            frmEdit.cmbBarvaPozadi.Text = this.cColorBackground.Name;
            frmEdit.txtZpozdeni.Text = this.iDelay.ToString();
            frmEdit.txtMovement.Text = this.iMovement.ToString();
            frmEdit.txtOddelovac.Text = this.sSeparator;
            frmEdit.txtText.Text = this.sMessage;

            frmEdit.ShowDialog(this);

            // Cancel, and any result other than OK, leave the settings as they were.
            if (frmEdit.DialogResult == DialogResult.Cancel) { }
            else if (frmEdit.DialogResult == DialogResult.OK)
            {
                // The dialog text is saved to the file unparsed. Parsing happens only on the
                // reload below, where a failure shows a message box and the file gets back what it
                // held, so that every later start still loads it.
                string sXmlSaved = this.xmlProperties.OuterXml;
                this.setXmlFileProperties(frmEdit.cmbFont.Text,
                                                frmEdit.txtFontVelikost.Text,
                                                frmEdit.txtText.Text,
                                                frmEdit.txtOddelovac.Text,
                                                frmEdit.cmbBarvaTextu.Text,
                                                frmEdit.cmbBarvaPozadi.Text,
                                                frmEdit.txtZpozdeni.Text,
                                                frmEdit.txtMovement.Text);

                if (!this.getXMLProperties())
                {
                    // Restores the document held before the edit, writes it over the rejected
                    // values and reloads, so a file that loaded before refills every field,
                    // overwriting values the failed load had already set.
                    this.xmlProperties.LoadXml(sXmlSaved);
                    this.writeXMLProperties();
                    this.getXMLProperties();
                }

                // Runs after a rollback too, so size, colours and position follow whatever the
                // fields now hold.
                this.setFormProperties();
            }

            frmEdit.Dispose();

            // A fresh timer picks up a changed delay; a reload that reaches setMessage has already
            // cleared the buffer, so the scroll starts again from blank padding.
            this.startMessageTimmer();
            this.bMessageRunning = true;
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The version string goes into the dialog's public box before it is shown, and the
            // dialog is disposed once closed.
            frmInfo frmInfo = new frmInfo();
            frmInfo.txtVersionNumber.Text = this.sVersion;
            frmInfo.ShowDialog(this);
            frmInfo.Dispose();
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run and with it the program.
            this.Close();
        }

        #endregion

        #region Set properties

        private void setFont(string sFont, string sFontSize)
        {
            // int.Parse takes whole numbers only, so a size such as 30.5 throws and the calling
            // load reports failure; the size is in points, the Font default unit.
            this.fFont = new Font(sFont, int.Parse(sFontSize));
        }

        private void setColorBackground(string sColorBackground)
        {
            this.cColorBackground = getColor(sColorBackground);
        }

        private void setColorMessage(string sColorMessage)
        {
            this.cColorMessage = getColor(sColorMessage);
        }

        /// <summary>
        /// Color.FromName does not throw on an unknown name. It gives a transparent colour, which
        /// hides the text and which the form cannot take as its background, so it fails here.
        /// </summary>
        private static Color getColor(string sColor)
        {
            Color cColor = Color.FromName(sColor);
            if (cColor.A < 255)
            {
                throw new FormatException(sColor);
            }

            return cColor;
        }

        private void setDelay(string sDelay)
        {
            // The timer interval is the delay plus 1 and must be greater than zero.
            int iValue = int.Parse(sDelay);
            if (iValue < 0)
            {
                throw new FormatException(sDelay);
            }

            this.iDelay = iValue;
        }

        private void setMovement(string sMovement)
        {
            // Any integer is accepted; a negative one moves the bar below the working-area bottom.
            this.iMovement = int.Parse(sMovement);
        }

        private void setSeparator(string sSeparator)
        {
            // Does not clear the buffer; the load calls setMessage right after, which does.
            this.sSeparator = sSeparator;
        }

        private void setMessage(string sMessage)
        {
            // Nulling the buffer makes the next tick rebuild it and clear the text box, so the
            // scroll restarts from padding.
            this.chMessage = null;
            this.iMessagePoint = 0;
            this.sMessage = sMessage;
        }

        private void setMessageBuffer()
        {
            // Message "AB" with separator " * " gives five characters, A, B, space, star, space,
            // which the ticks cycle through.
            string sMessage = this.sMessage + this.sSeparator;
            this.chMessage = new char[sMessage.Length];

            for (int i = 0; i < sMessage.Length; i++)
            {
                this.chMessage[i] = char.Parse(sMessage.Substring(i, 1));
            }
        }

        #endregion

        #region Set form and timmer

        private void setFormProperties()
        {
            // Full width of the primary working area.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            // One and a half times the point size plus 3: size 30 gives 30 + 15 + 3 = 48; Size
            // prints as a whole number because setFont builds the font from an int.
            this.Height = int.Parse(this.fFont.Size.ToString()) + int.Parse(this.fFont.Size.ToString()) / 2 + 3;
            // The bottom edge lands on the working-area bottom, lifted by iMovement: a 1040 high
            // area, height 48 and movement 0 put the top at 992, movement 20 at 972.
            this.Location = new Point(0, Screen.PrimaryScreen.WorkingArea.Height - this.Height + (-1 * iMovement));
            this.BackColor = this.cColorBackground;

            try
            {
                this.txtMessage.BackColor = this.cColorBackground;
                this.txtMessage.ForeColor = this.cColorMessage;
                this.txtMessage.Font = this.fFont;
                // Three pixels shorter than the form; the width below leaves 1 percent free, e.g.
                // 1920 - 19 = 1901.
                this.txtMessage.Height = int.Parse(this.fFont.Size.ToString()) + int.Parse(this.fFont.Size.ToString()) / 2;
                this.txtMessage.Width = this.Width - this.Width / 100;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Chyba: " + ex.StackTrace);
            }
        }

        private void startMessageTimmer()
        {
            try
            {
                // With no timer yet tTimer is null, so this line throws and the empty catch goes
                // on to creating one; otherwise the old timer is unhooked and disposed so only one
                // drives the scroll.
                this.tTimer.Tick -= new System.EventHandler(this.showMessage);
                this.tTimer.Dispose();
                this.tTimer = null;
            }
            catch (Exception)
            { }

            this.tTimer = new System.Windows.Forms.Timer();

            // The default delay of 200 gives a tick every 201 ms.
            this.tTimer.Interval = iDelay + 1;
            this.tTimer.Enabled = true;
            this.tTimer.Tick += new System.EventHandler(showMessage);
        }

        /// <summary>
        /// Display part of the message.
        /// </summary>
        /// <param name="sender">Sender reference.</param>
        /// <param name="e">Event reference.</param>
        private void showMessage(Object sender, EventArgs e)
        {
            // False only while the edit dialog is open.
            if (this.bMessageRunning)
            {
                if (this.chMessage == null)
                {
                    this.setMessageBuffer();
                    // Clearing the text makes the padding branch below run in this same tick.
                    this.txtMessage.Text = null;
                }

                // Wraps the index, so after the separator the message begins again.
                if (this.iMessagePoint >= this.chMessage.Length)
                {
                    this.iMessagePoint = 0;
                }

                if (txtMessage.Text == null || txtMessage.Text == "")
                {
                    StringBuilder sb = new StringBuilder();

                    // Pads with spaces to about one box width, taking a character as half the
                    // point size: width 1901 and size 30 give 1901 / 15 ≈ 126.7, so 127 spaces;
                    // message characters then enter from the right end.
                    while (sb.Length < txtMessage.Width / (this.fFont.Size / 2))
                    {
                        sb.Append(" ");
                    }

                    this.txtMessage.Text = sb.ToString();
                }
                else if (this.chMessage.Length > 0)
                {
                    // Drops the first character and appends the next one from the buffer, so the
                    // length stays fixed and the text shifts one character left per tick. An empty
                    // buffer (no message and no separator) leaves the padding as it is.
                    this.txtMessage.Text = this.txtMessage.Text.Substring(1, this.txtMessage.Text.Length - 1) + this.chMessage[this.iMessagePoint++];
                }
            }
        }

        #endregion

        #region Xml data

        /// <summary>
        /// Load Xml properties from file into Xml structure. False if a value did not load.
        /// </summary>
        private bool getXMLProperties()
        {
            // A missing file is built with the skeleton and the defaults, sample text included,
            // and saved before the load below reads it back.
            if (!System.IO.File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "Titulkovac.xml")))
            {
                this.createNewXmlFileProperties();
                this.setXmlFileProperties("Times New Roman",
                                         "30",
                                         "Zde je nějaký pokusný text, aby bylo vidět, jak se " +
                                         "všechno zobrazí: ě š č ř ž ý á í é, + = - * / 1 2 3 " +
                                         "4 5 6 7 8 9 0 ! @ # $ % Č Ň Ě Š Ž Ť Ř",
                                         " * * * ",
                                         "Yellow",
                                         "Black",
                                         "200",
                                         "0");
            }

            try
            {
                // With no resolver, external references in the file are not fetched.
                this.xmlProperties.XmlResolver = null;
                this.xmlProperties.Load(Path.Combine(System.Windows.Forms.Application.StartupPath, "Titulkovac.xml"));
                // Values load in this order; when one throws, those before it already hold new
                // values and those after keep their old ones. A missing element or attribute
                // yields null, which throws here as well.
                this.setFont(this.xmlProperties.SelectSingleNode("/titulkovac/font").Attributes.GetNamedItem("type").InnerText,
                             this.xmlProperties.SelectSingleNode("/titulkovac/font").Attributes.GetNamedItem("size").InnerText);
                this.setColorMessage(this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("color-text").InnerText);
                this.setColorBackground(this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("color-background").InnerText);
                this.setSeparator(this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("separator").InnerText);
                this.setMessage(this.xmlProperties.SelectSingleNode("/titulkovac/message").InnerText);
                this.setDelay(this.xmlProperties.SelectSingleNode("/titulkovac/application").Attributes.GetNamedItem("delay").InnerText);
                this.setMovement(this.xmlProperties.SelectSingleNode("/titulkovac/application").Attributes.GetNamedItem("movement").InnerText);
                return true;
            }
            catch (Exception ex)
            {
                // Shows the stack trace and returns false; the constructor ignores the result, the
                // edit handler rolls back on it.
                MessageBox.Show("Chyba pri nacitani dat: " + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        private void setXmlFileProperties(string sFnt, string sFntSize, string sMsg, string sMsgSeparator, string sMsgColorText, string sMsgColorBackground, string sDel, string sMove)
        {
            // Expects the three elements and their attributes in xmlProperties, as built by
            // createNewXmlFileProperties or read from the file.
            this.xmlProperties.SelectSingleNode("/titulkovac/font").Attributes.GetNamedItem("type").InnerText = sFnt;
            this.xmlProperties.SelectSingleNode("/titulkovac/font").Attributes.GetNamedItem("size").InnerText = sFntSize;
            this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("color-text").InnerText = sMsgColorText;
            this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("color-background").InnerText = sMsgColorBackground;
            this.xmlProperties.SelectSingleNode("/titulkovac/message").Attributes.GetNamedItem("separator").InnerText = sMsgSeparator;
            // Setting InnerText replaces the element's children with one text node and keeps its
            // attributes.
            this.xmlProperties.SelectSingleNode("/titulkovac/message").InnerText = sMsg;
            this.xmlProperties.SelectSingleNode("/titulkovac/application").Attributes.GetNamedItem("delay").InnerText = sDel;
            this.xmlProperties.SelectSingleNode("/titulkovac/application").Attributes.GetNamedItem("movement").InnerText = sMove;
            // Each call saves the whole document.
            this.writeXMLProperties();
        }

        private void createNewXmlFileProperties()
        {
            // Builds titulkovac with font, message and application children whose attributes are
            // empty; setXmlFileProperties fills them afterwards.
            XmlElement xmlElement = this.xmlProperties.CreateElement("titulkovac"); //parent
            this.xmlProperties.AppendChild(xmlElement);

            XmlElement xmlElementFont = this.xmlProperties.CreateElement("font");
            XmlAttribute xmlAttributeFontType = this.xmlProperties.CreateAttribute("type");
            xmlElementFont.Attributes.Append(xmlAttributeFontType);
            XmlAttribute xmlAttributeFontSize = this.xmlProperties.CreateAttribute("size");
            xmlElementFont.Attributes.Append(xmlAttributeFontSize);

            xmlElement.AppendChild(xmlElementFont);

            XmlElement xmlElementMessage = this.xmlProperties.CreateElement("message");
            XmlAttribute xmlAttributeMessageColorText = this.xmlProperties.CreateAttribute("color-text");
            xmlElementMessage.Attributes.Append(xmlAttributeMessageColorText);
            XmlAttribute xmlAttributeMessageColorBackground = this.xmlProperties.CreateAttribute("color-background");
            xmlElementMessage.Attributes.Append(xmlAttributeMessageColorBackground);
            XmlAttribute xmlAttributeMessageSeparator = this.xmlProperties.CreateAttribute("separator");
            xmlElementMessage.Attributes.Append(xmlAttributeMessageSeparator);
            xmlElement.AppendChild(xmlElementMessage);

            XmlElement xmlElementApplication = this.xmlProperties.CreateElement("application");
            XmlAttribute xmlAttributeAppDelay = this.xmlProperties.CreateAttribute("delay");
            xmlElementApplication.Attributes.Append(xmlAttributeAppDelay);
            XmlAttribute xmlAttributeAppMovement = this.xmlProperties.CreateAttribute("movement");
            xmlElementApplication.Attributes.Append(xmlAttributeAppMovement);
            xmlElement.AppendChild(xmlElementApplication);

            // Saved with empty values here, then saved again once setXmlFileProperties has filled
            // them.
            this.writeXMLProperties();
        }

        private void writeXMLProperties()
        {
            // Same path as the load, next to the executable; the save overwrites the file.
            this.xmlProperties.Save(Path.Combine(System.Windows.Forms.Application.StartupPath, "Titulkovac.xml"));
        }

        #endregion
    }
}
