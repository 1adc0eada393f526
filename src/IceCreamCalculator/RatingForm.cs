/*
 * Shows a modal dialog where a recipe's five ratings (overall, texture, body, taste, color) are
 * set by clicking rows of five star buttons. The constructor copies the recipe's ratings into
 * public int fields. Each row's Paint handler fills a star gold when its numeric Tag is below that
 * row's field, and the row's MouseDown handler sets the field to Tag + 1 and repaints the row.
 * Apply runs the dialog and writes the fields back to the recipe only when it closes with OK,
 * marking the recipe as needing a save.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Localization;

namespace IceCreamCalculator
{
    public class RatingForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label100;
        private Button star1overall;
        private Button star2overall;
        private Button star3overall;
        private Button star4overall;
        private Button star5overall;
        private Button star1texture;
        private Button star2texture;
        private Button star3texture;
        private Button star4texture;
        private Button star5texture;
        private Label label200;
        private Button star4body;
        private Button star2body;
        private Button star1body;
        private Button star3body;
        private Button star5body;
        private Label label300;
        private Button star1taste;
        private Button star2taste;
        private Button star3taste;
        private Button star4taste;
        private Button star5taste;
        private Label label400;
        private Button star1color;
        private Button star2color;
        private Button star3color;
        private Button star4color;
        private Button star5color;
        private Label label500;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Each rating is the count of filled stars in its row, so 0 leaves all five hollow. The
        /// constructor and MouseDown handlers write these fields, and the Paint handlers read them.
        /// </summary>
        public int overall = 0;
        public int texture = 0;
        public int body = 0;
        public int taste = 0;
        public int color = 0;

        /// <summary>
        /// One gold brush is shared by all 25 star buttons for their fills.
        /// </summary>
        SolidBrush sb = new SolidBrush(System.Drawing.Color.Gold);

        public RatingForm(Recipe2 rec)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it translates already exist.
            Translator.TranslateControl(this);
            // Loading the ratings here, before the form is shown, means the first paint of each
            // star already reflects the recipe.
            overall = rec.RateOverall;
            texture = rec.RateTexture;
            body = rec.RateBody;
            taste = rec.RateTaste;
            color = rec.RateColor;
        }

        public static bool Apply(Recipe2 rec)
        {
            using (RatingForm frm = new RatingForm(rec))
            {
                // Blocks until the dialog closes. The OK and Cancel results come from button2 and
                // button1, which are also the form's Accept and Cancel buttons.
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    rec.RateOverall = frm.overall;
                    rec.RateTexture = frm.texture;
                    rec.RateBody = frm.body;
                    rec.RateTaste = frm.taste;
                    rec.RateColor = frm.color;
                    // Flags the recipe as changed on OK even if no star was clicked.
                    rec.NeedSave = true;
                    return true;
                }
            }
            // On Cancel or any other close, the recipe's ratings are left as they were.
            return false;
        }
        private void ratingStar_Paint(object sender, PaintEventArgs e)
        {
            // The Tag must be a string holding an integer, or the cast or int.Parse throws during
            // painting.
            int a = int.Parse((string)((Button)sender as Button).Tag);


            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;



            // Star points are computed in the button's own coordinates around 11.5, 11.5, so every
            // button draws the same star wherever it sits on the form.
            PointF[] points = Form1.Calculate5StarPoints(new PointF(11.5f, 11.5f), 9, 4);
            // The fill test treats the Tag as a zero-based position: with overall = 3, stars
            // tagged 0, 1 and 2 are filled and tags 3 and 4 stay hollow.
            if (a < overall)
            {
                graphics.FillPolygon(sb, points);
            }
            // The outline is drawn after the fill so the black border stays on top of the gold,
            // and it is drawn on empty stars too.
            graphics.DrawPolygon(new Pen(System.Drawing.Color.Black, 1), points);
        }

        private void ratingStar_MouseDown(object sender, MouseEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);
            // Clicking the star tagged 2 sets overall to 3, which by the Paint test fills that
            // star and every lower-tagged one.
            overall = a+1;

            // Refresh repaints each star of this row right away so all five redraw against the new
            // value. Other rows are not refreshed because their values did not change.
            star1overall.Refresh(); star2overall.Refresh(); star3overall.Refresh(); star4overall.Refresh(); star5overall.Refresh();
        }

        /// <summary>
        /// Same drawing as ratingStar_Paint, driven by texture instead of overall.
        /// </summary>
        private void texture_ratingStar_Paint(object sender, PaintEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);


            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;



            PointF[] points = Form1.Calculate5StarPoints(new PointF(11.5f, 11.5f), 9, 4);
            if (a < texture)
            {
                graphics.FillPolygon(sb, points);
            }
            graphics.DrawPolygon(new Pen(System.Drawing.Color.Black, 1), points);
        }

        /// <summary>
        /// Sets texture from the clicked Tag as ratingStar_MouseDown does for overall, then
        /// repaints the texture row.
        /// </summary>
        private void texture_ratingStar_MouseDown(object sender, MouseEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);
            texture = a+1;

            star2texture.Refresh(); star3texture.Refresh(); star4texture.Refresh(); star5texture.Refresh(); star1texture.Refresh();
        }

        /// <summary>
        /// Same drawing as ratingStar_Paint, driven by body.
        /// </summary>
        private void body_ratingStar_Paint(object sender, PaintEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);


            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;



            PointF[] points = Form1.Calculate5StarPoints(new PointF( 11.5f, 11.5f), 9, 4);
            if (a < body)
            {
                graphics.FillPolygon(sb, points);
            }
            graphics.DrawPolygon(new Pen(System.Drawing.Color.Black, 1), points);
        }

        /// <summary>
        /// Sets body to Tag + 1 and repaints the body row.
        /// </summary>
        private void body_ratingStar_MouseDown(object sender, MouseEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);
            body = a+1;

            star3body.Refresh(); star2body.Refresh(); star1body.Refresh(); star4body.Refresh(); star5body.Refresh();
        }

        /// <summary>
        /// Same drawing as ratingStar_Paint, driven by taste.
        /// </summary>
        private void taste_ratingStar_Paint(object sender, PaintEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);


            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;



            PointF[] points = Form1.Calculate5StarPoints(new PointF(11.5f, 11.5f), 9, 4);
            if (a < taste)
            {
                graphics.FillPolygon(sb, points);
            }
            graphics.DrawPolygon(new Pen(System.Drawing.Color.Black, 1), points);
        }

        /// <summary>
        /// Sets taste to Tag + 1 and repaints the taste row.
        /// </summary>
        private void taste_ratingStar_MouseDown(object sender, MouseEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);
            taste = a+1;

            star2taste.Refresh(); star3taste.Refresh(); star4taste.Refresh(); star5taste.Refresh(); star1taste.Refresh();
        }

        /// <summary>
        /// Same drawing as ratingStar_Paint, driven by color.
        /// </summary>
        private void color_ratingStar_Paint(object sender, PaintEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);


            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;



            PointF[] points = Form1.Calculate5StarPoints(new PointF(11.5f, 11.5f), 9, 4);
            if (a < color)
            {
                graphics.FillPolygon(sb, points);
            }
            graphics.DrawPolygon(new Pen(System.Drawing.Color.Black, 1), points);
        }
        /// <summary>
        /// Sets color to Tag + 1 and repaints the color row.
        /// </summary>
        private void color_ratingStar_MouseDown(object sender, MouseEventArgs e)
        {
            int a = int.Parse((string)((Button)sender as Button).Tag);
            color = a+1;

            star3color.Refresh(); star2color.Refresh(); star1color.Refresh(); star4color.Refresh(); star5color.Refresh();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose. Apply's using block
        /// triggers this when the dialog returns.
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
        /// Builds all buttons and labels, taking layout and text from the form's resources and
        /// names and Tags from StringTable. It wires each row's five buttons to that row's Paint
        /// and MouseDown pair, so a click in one row never changes another row's value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RatingForm));
            this.label100 = new Label();
            this.star1overall = new Button();
            this.star2overall = new Button();
            this.star3overall = new Button();
            this.star4overall = new Button();
            this.star5overall = new Button();

            this.star1texture = new Button();
            this.star2texture = new Button();
            this.star3texture = new Button();
            this.star4texture = new Button();
            this.star5texture = new Button();
            this.label200 = new Label();

            this.star4body = new Button();
            this.star2body = new Button();
            this.star1body = new Button();
            this.star3body = new Button();
            this.star5body = new Button();
            this.label300 = new Label();

            this.star1taste = new Button();
            this.star2taste = new Button();
            this.star3taste = new Button();
            this.star4taste = new Button();
            this.star5taste = new Button();
            this.label400 = new Label();

            this.star1color = new Button();
            this.star2color = new Button();
            this.star3color = new Button();
            this.star4color = new Button();
            this.star5color = new Button();
            this.label500 = new Label();
            this.button2 = new Button();
            this.button1 = new Button();

            this.SuspendLayout();
            // label100
            resources.ApplyResources(this.label100, StringTable.GetText22());
            this.label100.Name = StringTable.GetText22();
            // star1overall
            this.star1overall.FlatAppearance.BorderSize = 0;
            this.star1overall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star1overall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star1overall, StringTable.GetText15());
            this.star1overall.Name = StringTable.GetText15();
            this.star1overall.Tag = StringTable.GetText63();
            this.star1overall.UseVisualStyleBackColor = true;
            this.star1overall.Paint += new PaintEventHandler(this.ratingStar_Paint);
            this.star1overall.MouseDown += ratingStar_MouseDown;
            // star2overall
            this.star2overall.FlatAppearance.BorderSize = 0;
            this.star2overall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star2overall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star2overall, StringTable.GetText14());
            this.star2overall.Name = StringTable.GetText14();
            this.star2overall.Tag = StringTable.GetText2007();
            this.star2overall.UseVisualStyleBackColor = true;
            this.star2overall.Paint += ratingStar_Paint;
            this.star2overall.MouseDown += ratingStar_MouseDown;
            // star3overall
            this.star3overall.FlatAppearance.BorderSize = 0;
            this.star3overall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star3overall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star3overall, StringTable.GetText113());
            this.star3overall.Name = StringTable.GetText113();
            this.star3overall.Tag = StringTable.GetText2008();
            this.star3overall.UseVisualStyleBackColor = true;
            this.star3overall.Paint += ratingStar_Paint;
            this.star3overall.MouseDown += ratingStar_MouseDown;
            // star4overall
            this.star4overall.FlatAppearance.BorderSize = 0;
            this.star4overall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star4overall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star4overall, StringTable.GetText140());
            this.star4overall.Name = StringTable.GetText140();
            this.star4overall.Tag = StringTable.GetText2009();
            this.star4overall.UseVisualStyleBackColor = true;
            this.star4overall.Paint += ratingStar_Paint;
            this.star4overall.MouseDown += ratingStar_MouseDown;
            // star5overall
            this.star5overall.FlatAppearance.BorderSize = 0;
            this.star5overall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star5overall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star5overall, StringTable.GetText128());
            this.star5overall.Name = StringTable.GetText128();
            this.star5overall.Tag = StringTable.GetText2010();
            this.star5overall.UseVisualStyleBackColor = true;
            this.star5overall.Paint += ratingStar_Paint;
            this.star5overall.MouseDown += ratingStar_MouseDown;
            //star1texture
            this.star1texture.FlatAppearance.BorderSize = 0;
            this.star1texture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star1texture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star1texture, StringTable.GetText2011());
            this.star1texture.Name = StringTable.GetText2011();
            this.star1texture.Tag = StringTable.GetText2010();
            this.star1texture.UseVisualStyleBackColor = true;
            this.star1texture.Paint += texture_ratingStar_Paint;
            this.star1texture.MouseDown += this.texture_ratingStar_MouseDown;
            //star2texture
            this.star2texture.FlatAppearance.BorderSize = 0;
            this.star2texture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star2texture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star2texture, StringTable.GetText2012());
            this.star2texture.Name = StringTable.GetText2012();
            this.star2texture.Tag = StringTable.GetText2009();
            this.star2texture.UseVisualStyleBackColor = true;
            this.star2texture.Paint += texture_ratingStar_Paint;
            this.star2texture.MouseDown += texture_ratingStar_MouseDown;
            //star3texture
            this.star3texture.FlatAppearance.BorderSize = 0;
            this.star3texture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star3texture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star3texture, StringTable.GetText2013());
            this.star3texture.Name = StringTable.GetText2013();
            this.star3texture.Tag = StringTable.GetText2008();
            this.star3texture.UseVisualStyleBackColor = true;
            this.star3texture.Paint += texture_ratingStar_Paint;
            this.star3texture.MouseDown += texture_ratingStar_MouseDown;
            //star4texture
            this.star4texture.FlatAppearance.BorderSize = 0;
            this.star4texture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star4texture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star4texture, StringTable.GetText2014());
            this.star4texture.Name = StringTable.GetText2014();
            this.star4texture.Tag = StringTable.GetText2007();
            this.star4texture.UseVisualStyleBackColor = true;
            this.star4texture.Paint += this.texture_ratingStar_Paint;
            this.star4texture.MouseDown += texture_ratingStar_MouseDown;
            //star5texture
            this.star5texture.FlatAppearance.BorderSize = 0;
            this.star5texture.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star5texture.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star5texture, StringTable.GetText2015());
            this.star5texture.Name = StringTable.GetText2015();
            this.star5texture.Tag = StringTable.GetText63();
            this.star5texture.UseVisualStyleBackColor = true;
            this.star5texture.Paint += texture_ratingStar_Paint;
            this.star5texture.MouseDown += texture_ratingStar_MouseDown;
            // label200
            resources.ApplyResources(this.label200, StringTable.GetText29());
            this.label200.Name = StringTable.GetText29();




            //star1body
            this.star1body.FlatAppearance.BorderSize = 0;
            this.star1body.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star1body.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star1body, StringTable.GetText2016());
            this.star1body.Name = StringTable.GetText2016();
            this.star1body.Tag = StringTable.GetText2010();
            this.star1body.UseVisualStyleBackColor = true;
            this.star1body.Paint += this.body_ratingStar_Paint;
            this.star1body.MouseDown += body_ratingStar_MouseDown;
            //star2body
            this.star2body.FlatAppearance.BorderSize = 0;
            this.star2body.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star2body.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star2body, StringTable.GetText2017());
            this.star2body.Name = StringTable.GetText2017();
            this.star2body.Tag = StringTable.GetText2009();
            this.star2body.UseVisualStyleBackColor = true;
            this.star2body.Paint += body_ratingStar_Paint;
            this.star2body.MouseDown += body_ratingStar_MouseDown;
            //star3body
            this.star3body.FlatAppearance.BorderSize = 0;
            this.star3body.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star3body.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star3body, StringTable.GetText2018());
            this.star3body.Name = StringTable.GetText2018();
            this.star3body.Tag = StringTable.GetText2008();
            this.star3body.UseVisualStyleBackColor = true;
            this.star3body.Paint += body_ratingStar_Paint;
            this.star3body.MouseDown += body_ratingStar_MouseDown;
            //star4body
            this.star4body.FlatAppearance.BorderSize = 0;
            this.star4body.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star4body.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star4body, StringTable.GetText2019());
            this.star4body.Name = StringTable.GetText2019();
            this.star4body.Tag = StringTable.GetText2007();
            this.star4body.UseVisualStyleBackColor = true;
            this.star4body.Paint += this.body_ratingStar_Paint;
            this.star4body.MouseDown += body_ratingStar_MouseDown;
            //star5body
            this.star5body.FlatAppearance.BorderSize = 0;
            this.star5body.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star5body.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star5body, StringTable.GetText2020());
            this.star5body.Name = StringTable.GetText2020();
            this.star5body.Tag = StringTable.GetText63();
            this.star5body.UseVisualStyleBackColor = true;
            this.star5body.Paint += body_ratingStar_Paint;
            this.star5body.MouseDown += body_ratingStar_MouseDown;
            // label300
            resources.ApplyResources(this.label300, StringTable.GetText31());
            this.label300.Name = StringTable.GetText31();





            //star1taste
            this.star1taste.FlatAppearance.BorderSize = 0;
            this.star1taste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star1taste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star1taste, StringTable.GetText2021());
            this.star1taste.Name = StringTable.GetText2021();
            this.star1taste.Tag = StringTable.GetText2010();
            this.star1taste.UseVisualStyleBackColor = true;
            this.star1taste.Paint += this.taste_ratingStar_Paint;
            this.star1taste.MouseDown += taste_ratingStar_MouseDown;
            //star2taste
            this.star2taste.FlatAppearance.BorderSize = 0;
            this.star2taste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star2taste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star2taste, StringTable.GetText2022());
            this.star2taste.Name = StringTable.GetText2022();
            this.star2taste.Tag = StringTable.GetText2009();
            this.star2taste.UseVisualStyleBackColor = true;
            this.star2taste.Paint += taste_ratingStar_Paint;
            this.star2taste.MouseDown += taste_ratingStar_MouseDown;
            //star3taste
            this.star3taste.FlatAppearance.BorderSize = 0;
            this.star3taste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star3taste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star3taste, StringTable.GetText2023());
            this.star3taste.Name = StringTable.GetText2023();
            this.star3taste.Tag = StringTable.GetText2008();
            this.star3taste.UseVisualStyleBackColor = true;
            this.star3taste.Paint += taste_ratingStar_Paint;
            this.star3taste.MouseDown += taste_ratingStar_MouseDown;
            //star4taste
            this.star4taste.FlatAppearance.BorderSize = 0;
            this.star4taste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star4taste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star4taste, StringTable.GetText2024());
            this.star4taste.Name = StringTable.GetText2024();
            this.star4taste.Tag = StringTable.GetText2007();
            this.star4taste.UseVisualStyleBackColor = true;
            this.star4taste.Paint += this.taste_ratingStar_Paint;
            this.star4taste.MouseDown += taste_ratingStar_MouseDown;
            //star5taste
            this.star5taste.FlatAppearance.BorderSize = 0;
            this.star5taste.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star5taste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star5taste, StringTable.GetText2025());
            this.star5taste.Name = StringTable.GetText2025();
            this.star5taste.Tag = StringTable.GetText63();
            this.star5taste.UseVisualStyleBackColor = true;
            this.star5taste.Paint += taste_ratingStar_Paint;
            this.star5taste.MouseDown += taste_ratingStar_MouseDown;
            // label400
            resources.ApplyResources(this.label400, StringTable.GetText33());
            this.label400.Name = StringTable.GetText33();




            //star1color
            this.star1color.FlatAppearance.BorderSize = 0;
            this.star1color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star1color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star1color, StringTable.GetText2026());
            this.star1color.Name = StringTable.GetText2026();
            this.star1color.Tag = StringTable.GetText2010();
            this.star1color.UseVisualStyleBackColor = true;
            this.star1color.Paint += this.color_ratingStar_Paint;
            this.star1color.MouseDown += color_ratingStar_MouseDown;

            //star2color
            this.star2color.FlatAppearance.BorderSize = 0;
            this.star2color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star2color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star2color, StringTable.GetText2027());
            this.star2color.Name = StringTable.GetText2027();
            this.star2color.Tag = StringTable.GetText2009();
            this.star2color.UseVisualStyleBackColor = true;
            this.star2color.Paint += color_ratingStar_Paint;
            this.star2color.MouseDown += color_ratingStar_MouseDown;
            //star3color
            this.star3color.FlatAppearance.BorderSize = 0;
            this.star3color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star3color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star3color, StringTable.GetText2028());
            this.star3color.Name = StringTable.GetText2028();
            this.star3color.Tag = StringTable.GetText2008();
            this.star3color.UseVisualStyleBackColor = true;
            this.star3color.Paint += color_ratingStar_Paint;
            this.star3color.MouseDown += color_ratingStar_MouseDown;
            //star4color
            this.star4color.FlatAppearance.BorderSize = 0;
            this.star4color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star4color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star4color, StringTable.GetText2029());
            this.star4color.Name = StringTable.GetText2029();
            this.star4color.Tag = StringTable.GetText2007();
            this.star4color.UseVisualStyleBackColor = true;
            this.star4color.Paint += this.color_ratingStar_Paint;
            this.star4color.MouseDown += color_ratingStar_MouseDown;

            //star5color
            this.star5color.FlatAppearance.BorderSize = 0;
            this.star5color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.star5color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.star5color, StringTable.GetText2030());
            this.star5color.Name = StringTable.GetText2030();
            this.star5color.Tag = StringTable.GetText63();
            this.star5color.UseVisualStyleBackColor = true;
            this.star5color.Paint += color_ratingStar_Paint;
            this.star5color.MouseDown += color_ratingStar_MouseDown;

            // label500
            resources.ApplyResources(this.label500, StringTable.GetText126());
            this.label500.Name = StringTable.GetText126();
            // button2
            this.button2.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.button2, StringTable.GetText130());
            this.button2.Name = StringTable.GetText130();
            this.button2.UseVisualStyleBackColor = true;
            // button1
            this.button1.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button1, StringTable.GetText142());
            this.button1.Name = StringTable.GetText142();
            this.button1.UseVisualStyleBackColor = true;
            // Form
            this.AcceptButton = this.button2;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;

            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);

            this.Controls.Add(this.star1color);
            this.Controls.Add(this.star2color);
            this.Controls.Add(this.star3color);
            this.Controls.Add(this.star4color);
            this.Controls.Add(this.star5color);
            this.Controls.Add(label500);

            this.Controls.Add(this.star1taste);
            this.Controls.Add(this.star2taste);
            this.Controls.Add(this.star3taste);
            this.Controls.Add(this.star4taste);
            this.Controls.Add(this.star5taste);
            this.Controls.Add(label400);

            this.Controls.Add(this.star1body);
            this.Controls.Add(this.star2body);
            this.Controls.Add(this.star3body);
            this.Controls.Add(this.star4body);
            this.Controls.Add(this.star5body);
            this.Controls.Add(label300);

            this.Controls.Add(this.star1texture);
            this.Controls.Add(this.star2texture);
            this.Controls.Add(this.star3texture);
            this.Controls.Add(this.star4texture);
            this.Controls.Add(this.star5texture);
            this.Controls.Add(label200);

            
            this.Controls.Add(this.star5overall);
            this.Controls.Add(this.star4overall);
            this.Controls.Add(this.star3overall);
            this.Controls.Add(this.star2overall);
            this.Controls.Add(this.star1overall);
            this.Controls.Add(this.label100);


            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText2031();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
