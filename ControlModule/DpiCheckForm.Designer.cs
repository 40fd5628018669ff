// The display-scaling notice's controls, in their plainest form.
public sealed partial class DpiCheckForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.What_to_do_About_Your_ProfileLabel1 = new System.Windows.Forms.Label();
        this.What_to_do_About_Your_ProfileLabel2 = new System.Windows.Forms.Label();
        this.What_to_do_About_Your_ProfileLabel3 = new System.Windows.Forms.Label();
        this.website_link = new System.Windows.Forms.LinkLabel();
        this.What_to_do_About_Your_ProfileLabel4 = new System.Windows.Forms.Label();
        this.tutorial_letter_download_link = new System.Windows.Forms.LinkLabel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel1);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel2);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel3);
        this.Controls.Add(this.website_link);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel4);
        this.Controls.Add(this.tutorial_letter_download_link);
        this.Controls.Add(this.pictureBox1);
    }
}
