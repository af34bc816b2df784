/*
 * OK dialog; callers set its public number and bonus labels.
 */
using System.Windows.Forms;

namespace TennisSlot
{
    //ジャックポットのダイヤログ
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
