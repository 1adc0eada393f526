/*
 * Shows a block of HTML in a modal dialog, with buttons for the browser control's print, page
 * setup and print preview dialogs, plus a preview that prints an image of the browser. Apply and
 * ToPdf both create the form, show it modally and dispose of it when it closes; ToPdf also stores
 * the file name it is given. The constructor translates the form's controls before loading the
 * HTML.
 */
using PrintRichTextBox;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public class WebBrowserForm : Form
    {
        bool isPdf = false;
        string pdffile = "";
        // https://stackoverflow.com/questions/713388/how-can-i-set-the-default-printer-in-net
        protected static class PrinterSetter
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Name);
        }
        public WebBrowserForm(string html, string pdffilename="")
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            webBrowser1.DocumentText = html;
            pdffile = pdffilename;
        }
        public static void Apply(string html)
        {
            using (WebBrowserForm a= new WebBrowserForm(html))
            {
                a.ShowDialog();
            }
        }
        public static void ToPdf(string html, string fname)
        {
            using (WebBrowserForm a = new WebBrowserForm(html, fname))
            {
                a.ShowDialog();
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();

        }

        private void BtnSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }


        /// <summary>
        /// Run by btnSave: builds a landscape print document whose page is drawn by PrintRecipePage
        /// and shows it in the preview dialog at full zoom.
        /// </summary>
        private void BtnSave_Click_1(object sender, EventArgs e)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += PrintRecipePage;
            doc.DefaultPageSettings.Landscape = true;
            printPreviewDialog1.Document = doc;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            printPreviewDialog1.ShowDialog();
        }
        /// <summary>
        /// Renders the browser control into a bitmap of the control's size and stretches that image
        /// into the page's margin rectangle, so the printout is a picture of the control rather
        /// than the document's own layout.
        /// </summary>
        private void PrintRecipePage(object sender, PrintPageEventArgs e)
        {
            Control c = ((Control)webBrowser1);
            int x = SystemInformation.WorkingArea.X;
            int y = SystemInformation.WorkingArea.Y;
            int width = c.Width;
            int height = c.Height;
            Rectangle bounds = new Rectangle(x, y, width, height);
            Bitmap img = new Bitmap(width, height);
            c.DrawToBitmap(img, bounds);
            e.Graphics.DrawImage(img, e.MarginBounds);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes of the designer's component container only on an explicit Dispose, then lets
        /// the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Click wiring: btnPrint runs BtnView_Click (print preview), btnView runs BtnSave_Click
        /// (print dialog), btnSetup runs BtnSetup_Click and btnSave runs BtnSave_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBrowserForm));
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            panelButtons = new System.Windows.Forms.Panel();
            btnSave = new System.Windows.Forms.Button();
            btnPrint = new System.Windows.Forms.Button();
            btnSetup = new System.Windows.Forms.Button();
            btnView = new System.Windows.Forms.Button();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            panelButtons.SuspendLayout();
            SuspendLayout();
            // 
            // webBrowser1
            // 
            resources.ApplyResources(webBrowser1, "webBrowser1");
            webBrowser1.Name = "webBrowser1";
            // 
            // panelButtons
            // 
            panelButtons.Controls.Add(btnSave);
            panelButtons.Controls.Add(btnPrint);
            panelButtons.Controls.Add(btnSetup);
            panelButtons.Controls.Add(btnView);
            resources.ApplyResources(panelButtons, "panelButtons");
            panelButtons.Name = "panelButtons";
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += BtnSave_Click_1;
            // 
            // btnPrint
            // 
            resources.ApplyResources(btnPrint, "btnPrint");
            btnPrint.Name = "btnPrint";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += BtnView_Click;
            // 
            // btnSetup
            // 
            resources.ApplyResources(btnSetup, "btnSetup");
            btnSetup.Name = "btnSetup";
            btnSetup.UseVisualStyleBackColor = true;
            btnSetup.Click += BtnSetup_Click;
            // 
            // btnView
            // 
            resources.ApplyResources(btnView, "btnView");
            btnView.Name = "btnView";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += BtnSave_Click;
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(printPreviewDialog1, "printPreviewDialog1");
            printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // WebBrowserForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(webBrowser1);
            Controls.Add(panelButtons);
            Name = "WebBrowserForm";
            Load += WebBrowserForm_Load;
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
       
        private void WebBrowserForm_Load(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
