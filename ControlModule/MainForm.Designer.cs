// The custom-action dialog's controls (program path and arguments), in their plainest form.
public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Input_1 = new System.Windows.Forms.TextBox();
        this.Input_2 = new System.Windows.Forms.TextBox();
        this.What_to_do_label_1 = new System.Windows.Forms.Label();
        this.What_to_do_label_2 = new System.Windows.Forms.Label();
        this.Save_key = new System.Windows.Forms.Button();
        this.Cancel_button = new System.Windows.Forms.Button();
        this.Remember_Button = new System.Windows.Forms.Button();
        this.open_file_picker = new System.Windows.Forms.OpenFileDialog();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.Controls.Add(this.Input_1);
        this.Controls.Add(this.Input_2);
        this.Controls.Add(this.What_to_do_label_1);
        this.Controls.Add(this.What_to_do_label_2);
        this.Controls.Add(this.Save_key);
        this.Controls.Add(this.Cancel_button);
        this.Controls.Add(this.Remember_Button);
        this.Controls.Add(this.pictureBox2);
    }
}
