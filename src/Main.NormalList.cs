using System.Windows.Forms;

using ly;
using ly.Logic;
using ly.Model;
using ly.Util;

namespace SelreTec
{
    public partial class Main : Form
    {
        // 一般商品列表
        private System.Windows.Forms.ListView lstNormal;
    }
}
