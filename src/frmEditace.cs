/*
 * Fills the edit dialog's font and colour drop-downs at construction: fonts come from those
 * installed on the machine, and both colour lists get identical names taken from the static
 * properties of Color.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Text;

namespace Titulkovac
{
    public partial class frmEditace : Form
    {
        public frmEditace()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the combo boxes it fills are created
            // there.
            initFormularovychPrvku();
        }

        private void initFormularovychPrvku()
        {
            cmbFont.Items.Clear();
            InstalledFontCollection fc = new System.Drawing.Text.InstalledFontCollection();
            FontFamily[] ffc = fc.Families;
            int j;
            // Each installed family name is added once, in collection order. The families and the
            // collection hold native font handles, so they are released here.
            for (j = 0; j < ffc.Length; j++)
            {
                cmbFont.Items.Add(ffc[j].Name);
                ffc[j].Dispose();
            }

            fc.Dispose();

            cmbBarvaPozadi.Items.Clear();
            cmbBarvaTextu.Items.Clear();
            foreach (PropertyInfo property in typeof(System.Drawing.Color).GetProperties())
            {
                // Only static getters yield named colours such as Red; instance properties like R
                // or IsKnownColor are skipped.
                if (property.CanRead && property.GetGetMethod().IsStatic)
                {
                    cmbBarvaPozadi.Items.Add(property.Name);
                    cmbBarvaTextu.Items.Add(property.Name);
                }
            }
        }
    }
}
