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
