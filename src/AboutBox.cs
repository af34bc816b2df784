/*
 * Shows a fixed-size version dialog whose two labels the constructor fills from the running
 * assembly's product attribute and version number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace TennisSlot
{
    //バージョン情報のダイヤログ
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            //製品名とバージョンはアセンブリから読み込みます.
            Assembly asm = Assembly.GetExecutingAssembly();
            labelProductName.Text = asm.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = "バージョン " + asm.GetName().Version.ToString();
        }
    }
}
