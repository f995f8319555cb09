using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrimageViewer
{
    /// <summary>
    /// Shows the program's name, version and copyright, read from the assembly's attributes.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            // Runs before the texts are set, because the labels written below are created here.
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // Version.ToString gives all four parts, so the label reads "Version " followed by
            // major.minor.build.revision.
            lblVersion.Text = "Version " + assembly.GetName().Version;
            lblCopyright.Text = AssemblyCopyright;
        }

        /// <summary>
        /// Reads the attribute again on every get; nothing is cached.
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                return ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute))).Copyright;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
