/*
 * Modal dialog that asks for a masked password. Show builds it, sets the title, runs it, and
 * returns the typed text after OK or null after Cancel or closing the window. The form is disposed
 * when Show returns.
 */
using System.Drawing;
using System.Windows.Forms;

public class PasswordInputBox : Form
{
    private TextBox passwordTextBox;
    private Button okButton;
    private Button cancelButton;

    /// <summary>
    /// Set only by the OK handler, so it stays null when the dialog is dismissed any other way.
    /// </summary>
    public string Password { get; private set; }

    public PasswordInputBox()
    {
        Text = "Digite sua senha";
        Width = 300;
        Height = 150;
        StartPosition = FormStartPosition.CenterScreen;
        MaximizeBox = false;
        MinimizeBox = false;
        FormBorderStyle = FormBorderStyle.FixedSingle;

        passwordTextBox = new TextBox { PasswordChar = '*', Width = 200, Top = 20, Left = 40 };
        Controls.Add(passwordTextBox);

        // DialogResult.OK on the button makes ShowDialog return OK. The Click handler copies the
        // text before closing.
        okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Top = 60, Left = 40 };
        okButton.Click += (sender, e) =>
        {
            Password = passwordTextBox.Text;
            Close();
        };
        Controls.Add(okButton);

        cancelButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Top = 60, Left = 120 };
        cancelButton.Click += (sender, e) =>
        {
            Close();
        };
        Controls.Add(cancelButton);
    }

    public static string Show(string title)
    {
        using (var pib = new PasswordInputBox())
        {
            pib.Text = title;
            // Password is read before the using block disposes the form.
            return pib.ShowDialog() == DialogResult.OK ? pib.Password : null;
        }
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordInputBox));
        this.SuspendLayout();
        // 
        // PasswordInputBox
        // 
        this.ClientSize = new System.Drawing.Size(284, 261);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PasswordInputBox";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.ResumeLayout(false);

    }
}
