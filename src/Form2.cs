/*
 * Yes/No dialog; callers fill its public message label.
 */
using System.Windows.Forms;

namespace TennisSlot
{
    //ゲームオーバーとフルスコアのダイヤログ
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
