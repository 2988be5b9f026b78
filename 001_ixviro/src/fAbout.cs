using System;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>정보: the program's name and version.</summary>
    public class fAbout : Form
    {
        public fAbout()
        {
            DialogHelper.init(this, "정보", 2, 300);
            DialogHelper.row(this, 0, "프로그램", new Label { Text = config.Prog.Name });
            DialogHelper.row(this, 1, "버전", new Label { Text = typeof(fAbout).Assembly.GetName().Version.ToString() });
            Button ok = new Button { Text = "확인", DialogResult = DialogResult.OK };
            ok.SetBounds(ClientSize.Width - 88, ClientSize.Height - 38, 76, 28);
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }
    }
}
