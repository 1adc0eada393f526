namespace IceCreamCalculator
{
    partial class TagsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagsForm));
            this.btnClose = new System.Windows.Forms.Button();
            this.lbText = new System.Windows.Forms.ListBox();
            this.lbEditorgui = new System.Windows.Forms.ListBox();
            this.lbTrade = new System.Windows.Forms.ListBox();
            this.lbMisc = new System.Windows.Forms.ListBox();
            this.lbEffect = new System.Windows.Forms.ListBox();
            this.lbSystem = new System.Windows.Forms.ListBox();
            this.RecipeList = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, Localization.StringTable.GetText15());
            this.btnClose.Name = Localization.StringTable.GetText15();
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lbText
            // 
            this.lbText.FormattingEnabled = true;
            this.lbText.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2279()),
            resources.GetString(Localization.StringTable.GetText2280()),
            resources.GetString(Localization.StringTable.GetText2281()),
            resources.GetString(Localization.StringTable.GetText2282()),
            resources.GetString(Localization.StringTable.GetText2283()),
            resources.GetString(Localization.StringTable.GetText2284()),
            resources.GetString(Localization.StringTable.GetText2285()),
            resources.GetString(Localization.StringTable.GetText2286()),
            resources.GetString(Localization.StringTable.GetText2287()),
            resources.GetString(Localization.StringTable.GetText2288()),
            resources.GetString(Localization.StringTable.GetText2289()),
            resources.GetString(Localization.StringTable.GetText2290()),
            resources.GetString(Localization.StringTable.GetText2291()),
            resources.GetString(Localization.StringTable.GetText2292()),
            resources.GetString(Localization.StringTable.GetText2293()),
            resources.GetString(Localization.StringTable.GetText2294()),
            resources.GetString(Localization.StringTable.GetText2295()),
            resources.GetString(Localization.StringTable.GetText2296()),
            resources.GetString(Localization.StringTable.GetText2297()),
            resources.GetString(Localization.StringTable.GetText2298()),
            resources.GetString(Localization.StringTable.GetText2299()),
            resources.GetString(Localization.StringTable.GetText2300())});
            resources.ApplyResources(this.lbText, Localization.StringTable.GetText418());
            this.lbText.Name = Localization.StringTable.GetText418();
            this.lbText.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbText.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbText.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // lbEditorgui
            // 
            this.lbEditorgui.FormattingEnabled = true;
            this.lbEditorgui.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2301()),
            resources.GetString(Localization.StringTable.GetText2302()),
            resources.GetString(Localization.StringTable.GetText2303()),
            resources.GetString(Localization.StringTable.GetText2304()),
            resources.GetString(Localization.StringTable.GetText2305()),
            resources.GetString(Localization.StringTable.GetText2306()),
            resources.GetString(Localization.StringTable.GetText2307()),
            resources.GetString(Localization.StringTable.GetText2308()),
            resources.GetString(Localization.StringTable.GetText2309()),
            resources.GetString(Localization.StringTable.GetText2310()),
            resources.GetString(Localization.StringTable.GetText2311()),
            resources.GetString(Localization.StringTable.GetText2312()),
            resources.GetString(Localization.StringTable.GetText2313()),
            resources.GetString(Localization.StringTable.GetText2314()),
            resources.GetString(Localization.StringTable.GetText2315()),
            resources.GetString(Localization.StringTable.GetText2316())});
            resources.ApplyResources(this.lbEditorgui, Localization.StringTable.GetText2317());
            this.lbEditorgui.Name = Localization.StringTable.GetText2317();
            this.lbEditorgui.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbEditorgui.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbEditorgui.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // lbTrade
            // 
            this.lbTrade.FormattingEnabled = true;
            this.lbTrade.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2318()),
            resources.GetString(Localization.StringTable.GetText2319()),
            resources.GetString(Localization.StringTable.GetText2320()),
            resources.GetString(Localization.StringTable.GetText2321()),
            resources.GetString(Localization.StringTable.GetText2322()),
            resources.GetString(Localization.StringTable.GetText2323()),
            resources.GetString(Localization.StringTable.GetText2324()),
            resources.GetString(Localization.StringTable.GetText2325()),
            resources.GetString(Localization.StringTable.GetText2326()),
            resources.GetString(Localization.StringTable.GetText2327()),
            resources.GetString(Localization.StringTable.GetText2328()),
            resources.GetString(Localization.StringTable.GetText2329())});
            resources.ApplyResources(this.lbTrade, Localization.StringTable.GetText2330());
            this.lbTrade.Name = Localization.StringTable.GetText2330();
            this.lbTrade.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbTrade.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbTrade.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // lbMisc
            // 
            this.lbMisc.FormattingEnabled = true;
            this.lbMisc.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2331()),
            resources.GetString(Localization.StringTable.GetText2332()),
            resources.GetString(Localization.StringTable.GetText2333()),
            resources.GetString(Localization.StringTable.GetText2334()),
            resources.GetString(Localization.StringTable.GetText2335()),
            resources.GetString(Localization.StringTable.GetText2336()),
            resources.GetString(Localization.StringTable.GetText2337()),
            resources.GetString(Localization.StringTable.GetText2338()),
            resources.GetString(Localization.StringTable.GetText2339()),
            resources.GetString(Localization.StringTable.GetText2340()),
            resources.GetString(Localization.StringTable.GetText2341()),
            resources.GetString(Localization.StringTable.GetText2342()),
            resources.GetString(Localization.StringTable.GetText2343()),
            resources.GetString(Localization.StringTable.GetText2344()),
            resources.GetString(Localization.StringTable.GetText2345()),
            resources.GetString(Localization.StringTable.GetText2346()),
            resources.GetString(Localization.StringTable.GetText2347()),
            resources.GetString(Localization.StringTable.GetText2348())});
            resources.ApplyResources(this.lbMisc, Localization.StringTable.GetText2349());
            this.lbMisc.Name = Localization.StringTable.GetText2349();
            this.lbMisc.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbMisc.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbMisc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // lbEffect
            // 
            this.lbEffect.FormattingEnabled = true;
            this.lbEffect.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2350()),
            resources.GetString(Localization.StringTable.GetText2351()),
            resources.GetString(Localization.StringTable.GetText2352()),
            resources.GetString(Localization.StringTable.GetText2353())});
            resources.ApplyResources(this.lbEffect, Localization.StringTable.GetText2354());
            this.lbEffect.Name = Localization.StringTable.GetText2354();
            this.lbEffect.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbEffect.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbEffect.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // lbSystem
            // 
            this.lbSystem.FormattingEnabled = true;
            this.lbSystem.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2355()),
            resources.GetString(Localization.StringTable.GetText2356()),
            resources.GetString(Localization.StringTable.GetText2357()),
            resources.GetString(Localization.StringTable.GetText2358()),
            resources.GetString(Localization.StringTable.GetText2359()),
            resources.GetString(Localization.StringTable.GetText2360()),
            resources.GetString(Localization.StringTable.GetText2361()),
            resources.GetString(Localization.StringTable.GetText2362()),
            resources.GetString(Localization.StringTable.GetText2363()),
            resources.GetString(Localization.StringTable.GetText2364()),
            resources.GetString(Localization.StringTable.GetText2365()),
            resources.GetString(Localization.StringTable.GetText2366()),
            resources.GetString(Localization.StringTable.GetText2367()),
            resources.GetString(Localization.StringTable.GetText2368()),
            resources.GetString(Localization.StringTable.GetText2369()),
            resources.GetString(Localization.StringTable.GetText2370()),
            resources.GetString(Localization.StringTable.GetText2371()),
            resources.GetString(Localization.StringTable.GetText2372()),
            resources.GetString(Localization.StringTable.GetText2373()),
            resources.GetString(Localization.StringTable.GetText2374()),
            resources.GetString(Localization.StringTable.GetText2375()),
            resources.GetString(Localization.StringTable.GetText2376()),
            resources.GetString(Localization.StringTable.GetText2377()),
            resources.GetString(Localization.StringTable.GetText2378()),
            resources.GetString(Localization.StringTable.GetText2379()),
            resources.GetString(Localization.StringTable.GetText2380()),
            resources.GetString(Localization.StringTable.GetText2381()),
            resources.GetString(Localization.StringTable.GetText2382()),
            resources.GetString(Localization.StringTable.GetText2383()),
            resources.GetString(Localization.StringTable.GetText2384()),
            resources.GetString(Localization.StringTable.GetText2385()),
            resources.GetString(Localization.StringTable.GetText2386()),
            resources.GetString(Localization.StringTable.GetText2387()),
            resources.GetString(Localization.StringTable.GetText2388()),
            resources.GetString(Localization.StringTable.GetText2389()),
            resources.GetString(Localization.StringTable.GetText2390()),
            resources.GetString(Localization.StringTable.GetText2391()),
            resources.GetString(Localization.StringTable.GetText2392()),
            resources.GetString(Localization.StringTable.GetText2393()),
            resources.GetString(Localization.StringTable.GetText2394()),
            resources.GetString(Localization.StringTable.GetText2395()),
            resources.GetString(Localization.StringTable.GetText2396()),
            resources.GetString(Localization.StringTable.GetText2397()),
            resources.GetString(Localization.StringTable.GetText2398()),
            resources.GetString(Localization.StringTable.GetText2399()),
            resources.GetString(Localization.StringTable.GetText2400()),
            resources.GetString(Localization.StringTable.GetText2401()),
            resources.GetString(Localization.StringTable.GetText2402()),
            resources.GetString(Localization.StringTable.GetText2403()),
            resources.GetString(Localization.StringTable.GetText2404())});
            resources.ApplyResources(this.lbSystem, Localization.StringTable.GetText2405());
            this.lbSystem.Name = Localization.StringTable.GetText2405();
            this.lbSystem.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.lbSystem.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.lbSystem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // RecipeList
            // 
            this.RecipeList.FormattingEnabled = true;
            this.RecipeList.Items.AddRange(new object[] {
            resources.GetString(Localization.StringTable.GetText2406()),
            resources.GetString(Localization.StringTable.GetText2407()),
            resources.GetString(Localization.StringTable.GetText2408()),
            resources.GetString(Localization.StringTable.GetText2409())});
            resources.ApplyResources(this.RecipeList, Localization.StringTable.GetText2410());
            this.RecipeList.Name = Localization.StringTable.GetText2410();
            this.RecipeList.SelectedIndexChanged += new System.EventHandler(this.OnListBoxChange);
            this.RecipeList.DoubleClick += new System.EventHandler(this.OnListBoxDoubleClick);
            this.RecipeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TagsForm_MouseDoubleClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, Localization.StringTable.GetText22());
            this.label1.Name = Localization.StringTable.GetText22();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, Localization.StringTable.GetText29());
            this.label2.Name = Localization.StringTable.GetText29();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, Localization.StringTable.GetText31());
            this.label3.Name = Localization.StringTable.GetText31();
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, Localization.StringTable.GetText33());
            this.label4.Name = Localization.StringTable.GetText33();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, Localization.StringTable.GetText126());
            this.label5.Name = Localization.StringTable.GetText126();
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, Localization.StringTable.GetText139());
            this.label6.Name = Localization.StringTable.GetText139();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, Localization.StringTable.GetText144());
            this.label7.Name = Localization.StringTable.GetText144();
            // 
            // lblHint
            // 
            resources.ApplyResources(this.lblHint, Localization.StringTable.GetText156());
            this.lblHint.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblHint.Name = Localization.StringTable.GetText156();
            // 
            // TagsForm
            // 
            resources.ApplyResources(this, Localization.StringTable.GetText19());
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RecipeList);
            this.Controls.Add(this.lbSystem);
            this.Controls.Add(this.lbEffect);
            this.Controls.Add(this.lbMisc);
            this.Controls.Add(this.lbTrade);
            this.Controls.Add(this.lbEditorgui);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Localization.StringTable.GetText2411();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TagsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ListBox lbText;
        private System.Windows.Forms.ListBox lbEditorgui;
        private System.Windows.Forms.ListBox lbTrade;
        private System.Windows.Forms.ListBox lbMisc;
        private System.Windows.Forms.ListBox lbEffect;
        private System.Windows.Forms.ListBox lbSystem;
        private System.Windows.Forms.ListBox RecipeList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblHint;
    }
}
