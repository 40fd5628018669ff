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
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // What_to_do_About_Your_ProfileLabel1
        this.What_to_do_About_Your_ProfileLabel1.AutoSize = true;
        this.What_to_do_About_Your_ProfileLabel1.Location = new System.Drawing.Point(12, 12);
        this.What_to_do_About_Your_ProfileLabel1.Name = "What_to_do_About_Your_ProfileLabel1";
        this.What_to_do_About_Your_ProfileLabel1.Text = "What_to_do_About_Your_ProfileLabel1";
        // What_to_do_About_Your_ProfileLabel2
        this.What_to_do_About_Your_ProfileLabel2.AutoSize = true;
        this.What_to_do_About_Your_ProfileLabel2.Location = new System.Drawing.Point(12, 36);
        this.What_to_do_About_Your_ProfileLabel2.Name = "What_to_do_About_Your_ProfileLabel2";
        this.What_to_do_About_Your_ProfileLabel2.Text = "What_to_do_About_Your_ProfileLabel2";
        // What_to_do_About_Your_ProfileLabel3
        this.What_to_do_About_Your_ProfileLabel3.AutoSize = true;
        this.What_to_do_About_Your_ProfileLabel3.Location = new System.Drawing.Point(12, 60);
        this.What_to_do_About_Your_ProfileLabel3.Name = "What_to_do_About_Your_ProfileLabel3";
        this.What_to_do_About_Your_ProfileLabel3.Text = "What_to_do_About_Your_ProfileLabel3";
        // website_link
        this.website_link.AutoSize = true;
        this.website_link.Location = new System.Drawing.Point(12, 84);
        this.website_link.Name = "website_link";
        this.website_link.TabIndex = 0;
        this.website_link.Text = "website_link";
        // What_to_do_About_Your_ProfileLabel4
        this.What_to_do_About_Your_ProfileLabel4.AutoSize = true;
        this.What_to_do_About_Your_ProfileLabel4.Location = new System.Drawing.Point(12, 108);
        this.What_to_do_About_Your_ProfileLabel4.Name = "What_to_do_About_Your_ProfileLabel4";
        this.What_to_do_About_Your_ProfileLabel4.Text = "What_to_do_About_Your_ProfileLabel4";
        // tutorial_letter_download_link
        this.tutorial_letter_download_link.AutoSize = true;
        this.tutorial_letter_download_link.Location = new System.Drawing.Point(12, 132);
        this.tutorial_letter_download_link.Name = "tutorial_letter_download_link";
        this.tutorial_letter_download_link.TabIndex = 1;
        this.tutorial_letter_download_link.Text = "tutorial_letter_download_link";
        // pictureBox1: the art is not in the repository, the picture stays blank.
        this.pictureBox1.Location = new System.Drawing.Point(12, 156);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(300, 120);
        this.pictureBox1.TabStop = false;
        // DpiCheckForm
        this.ClientSize = new System.Drawing.Size(324, 288);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel1);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel2);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel3);
        this.Controls.Add(this.website_link);
        this.Controls.Add(this.What_to_do_About_Your_ProfileLabel4);
        this.Controls.Add(this.tutorial_letter_download_link);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DpiCheckForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
