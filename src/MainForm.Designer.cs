using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    #region Member Variables

    private IContainer components;
    private Label messageLabel;
    private PictureBox logoPictureBox;
    private Panel mainPanel;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="MainForm"/> class.
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
        this.messageLabel = new Label();
        this.logoPictureBox = new PictureBox();
        this.mainPanel = new Panel();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
        this.logoPictureBox.Name = "logoPictureBox";
        this.logoPictureBox.Size = new System.Drawing.Size(64, 64);
        // 
        // messageLabel
        // 
        this.messageLabel.AutoSize = true;
        this.messageLabel.Location = new System.Drawing.Point(88, 12);
        this.messageLabel.Name = "messageLabel";
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.logoPictureBox);
        this.mainPanel.Controls.Add(this.messageLabel);
        this.mainPanel.Dock = DockStyle.Fill;
        this.mainPanel.Name = "mainPanel";
        // 
        // MainForm
        // 
        this.ClientSize = new System.Drawing.Size(400, 120);
        this.Controls.Add(this.mainPanel);
        this.Name = "MainForm";
        this.Text = "Back end";
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}
