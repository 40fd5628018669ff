// The custom-action dialog's controls (program path and arguments), in their plainest form.
public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Input_Program = new System.Windows.Forms.TextBox();
        this.Input_Arguments = new System.Windows.Forms.TextBox();
        this.What_to_do_label_1 = new System.Windows.Forms.Label();
        this.What_to_do_label_2 = new System.Windows.Forms.Label();
        this.Save_key = new System.Windows.Forms.Button();
        this.Cancel_button = new System.Windows.Forms.Button();
        this.Remember_Button = new System.Windows.Forms.Button();
        this.open_file_picker = new System.Windows.Forms.OpenFileDialog();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        this.SuspendLayout();
        // What_to_do_label_1
        this.What_to_do_label_1.AutoSize = true;
        this.What_to_do_label_1.Location = new System.Drawing.Point(12, 12);
        this.What_to_do_label_1.Name = "What_to_do_label_1";
        this.What_to_do_label_1.Text = "What_to_do_label_1";
        // Input_Program
        this.Input_Program.Location = new System.Drawing.Point(12, 32);
        this.Input_Program.Name = "Input_Program";
        this.Input_Program.Size = new System.Drawing.Size(300, 20);
        this.Input_Program.TabIndex = 0;
        // Remember_Button
        this.Remember_Button.Location = new System.Drawing.Point(318, 30);
        this.Remember_Button.Name = "Remember_Button";
        this.Remember_Button.Size = new System.Drawing.Size(120, 23);
        this.Remember_Button.TabIndex = 1;
        this.Remember_Button.Text = "Remember_Button";
        this.Remember_Button.Click += new System.EventHandler(this.Remember_Button_Click);
        // What_to_do_label_2
        this.What_to_do_label_2.AutoSize = true;
        this.What_to_do_label_2.Location = new System.Drawing.Point(12, 62);
        this.What_to_do_label_2.Name = "What_to_do_label_2";
        this.What_to_do_label_2.Text = "What_to_do_label_2";
        // Input_Arguments
        this.Input_Arguments.Location = new System.Drawing.Point(12, 82);
        this.Input_Arguments.Name = "Input_Arguments";
        this.Input_Arguments.Size = new System.Drawing.Size(426, 20);
        this.Input_Arguments.TabIndex = 2;
        // Save_key
        this.Save_key.Location = new System.Drawing.Point(192, 112);
        this.Save_key.Name = "Save_key";
        this.Save_key.Size = new System.Drawing.Size(120, 23);
        this.Save_key.TabIndex = 3;
        this.Save_key.Text = "Save_key";
        this.Save_key.Click += new System.EventHandler(this.Save_key_Click);
        // Cancel_button
        this.Cancel_button.Location = new System.Drawing.Point(318, 112);
        this.Cancel_button.Name = "Cancel_button";
        this.Cancel_button.Size = new System.Drawing.Size(120, 23);
        this.Cancel_button.TabIndex = 4;
        this.Cancel_button.Text = "Cancel_button";
        this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
        // pictureBox2: the art is not in the repository, the picture stays blank.
        this.pictureBox2.Location = new System.Drawing.Point(444, 12);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(64, 64);
        this.pictureBox2.TabStop = false;
        // MainForm
        this.ClientSize = new System.Drawing.Size(520, 147);
        this.Controls.Add(this.Input_Program);
        this.Controls.Add(this.Input_Arguments);
        this.Controls.Add(this.What_to_do_label_1);
        this.Controls.Add(this.What_to_do_label_2);
        this.Controls.Add(this.Save_key);
        this.Controls.Add(this.Cancel_button);
        this.Controls.Add(this.Remember_Button);
        this.Controls.Add(this.pictureBox2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
