namespace SelreTec
{
    public partial class Main : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            button19 = new System.Windows.Forms.Button();
            label53 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            btnMove = new System.Windows.Forms.Button();
            cboMaps = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            lblMissionName = new System.Windows.Forms.Label();
            lblMissionInfo = new System.Windows.Forms.Label();
            lblMaps = new System.Windows.Forms.Label();
            lstNote = new System.Windows.Forms.ListBox();
            btnSaved = new System.Windows.Forms.Button();
            lblyb = new System.Windows.Forms.Label();
            lbllq = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblTime = new System.Windows.Forms.Label();
            lblConis = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            button3 = new System.Windows.Forms.Button();
            lbljl = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblExp = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblVip = new System.Windows.Forms.Label();
            lblLv = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblDomain = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnStart = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblClear = new System.Windows.Forms.Label();
            lstInfo = new System.Windows.Forms.ListBox();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage3 = new System.Windows.Forms.TabPage();
            groupBox16 = new System.Windows.Forms.GroupBox();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            chkOpenShenShu = new System.Windows.Forms.CheckBox();
            txtLucky = new System.Windows.Forms.NumericUpDown();
            label40 = new System.Windows.Forms.Label();
            btnLucky = new System.Windows.Forms.Button();
            label25 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            chkJunTuanShenShu = new System.Windows.Forms.CheckBox();
            label24 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            chkJunTuanShiLian = new System.Windows.Forms.CheckBox();
            chkJunTuanZhan = new System.Windows.Forms.CheckBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            label14 = new System.Windows.Forms.Label();
            button13 = new System.Windows.Forms.Button();
            checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            txtDonate = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            chkGroupDonate = new System.Windows.Forms.CheckBox();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            txtBosskey = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            groupBox11 = new System.Windows.Forms.GroupBox();
            chkYunLiang = new System.Windows.Forms.CheckBox();
            lstGroupDef = new System.Windows.Forms.ListView();
            label19 = new System.Windows.Forms.Label();
            groupBox12 = new System.Windows.Forms.GroupBox();
            chkgFu = new System.Windows.Forms.CheckBox();
            rdLv4 = new System.Windows.Forms.RadioButton();
            rdLv3 = new System.Windows.Forms.RadioButton();
            rdLv2 = new System.Windows.Forms.RadioButton();
            rdLv1 = new System.Windows.Forms.RadioButton();
            label18 = new System.Windows.Forms.Label();
            groupBox8 = new System.Windows.Forms.GroupBox();
            label69 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            pow2 = new System.Windows.Forms.NumericUpDown();
            label60 = new System.Windows.Forms.Label();
            att2 = new System.Windows.Forms.NumericUpDown();
            pow1 = new System.Windows.Forms.NumericUpDown();
            label59 = new System.Windows.Forms.Label();
            att1 = new System.Windows.Forms.NumericUpDown();
            label58 = new System.Windows.Forms.Label();
            chkShiLiBox = new System.Windows.Forms.CheckBox();
            cbo = new System.Windows.Forms.ComboBox();
            chkChengChiZhan = new System.Windows.Forms.CheckBox();
            label12 = new System.Windows.Forms.Label();
            rdUser = new System.Windows.Forms.RadioButton();
            rdBoss = new System.Windows.Forms.RadioButton();
            label11 = new System.Windows.Forms.Label();
            chkfeijiang = new System.Windows.Forms.CheckBox();
            chkwusheng = new System.Windows.Forms.CheckBox();
            chkshili = new System.Windows.Forms.CheckBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            txtJiangxing = new System.Windows.Forms.NumericUpDown();
            radioButton2 = new System.Windows.Forms.RadioButton();
            btnJiangxing = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            radioButton1 = new System.Windows.Forms.RadioButton();
            chkFreeJiangxing = new System.Windows.Forms.CheckBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label55 = new System.Windows.Forms.Label();
            chkDoubleExp = new System.Windows.Forms.CheckBox();
            label57 = new System.Windows.Forms.Label();
            numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            chkAsk = new System.Windows.Forms.CheckBox();
            chkZuoQi = new System.Windows.Forms.CheckBox();
            chkJingShang = new System.Windows.Forms.CheckBox();
            chkJingjichanaward = new System.Windows.Forms.CheckBox();
            chkQiandao = new System.Windows.Forms.CheckBox();
            chkXunluo = new System.Windows.Forms.CheckBox();
            chkOnlineReward = new System.Windows.Forms.CheckBox();
            chkNewUserReward = new System.Windows.Forms.CheckBox();
            chkRunMainMission = new System.Windows.Forms.CheckBox();
            tabPage6 = new System.Windows.Forms.TabPage();
            groupBox15 = new System.Windows.Forms.GroupBox();
            lstShiLian = new System.Windows.Forms.ListView();
            chkShiLian = new System.Windows.Forms.CheckBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            txtManyPeople = new System.Windows.Forms.NumericUpDown();
            chkDuoRenFb = new System.Windows.Forms.CheckBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            lstManyFbUser = new System.Windows.Forms.ListView();
            chkTeamInvite = new System.Windows.Forms.CheckBox();
            lstManyFb = new System.Windows.Forms.ListView();
            chkDuoRenFbRenShui = new System.Windows.Forms.CheckBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            chkDiYu = new System.Windows.Forms.CheckBox();
            lst30Fb = new System.Windows.Forms.ListView();
            groupBox6 = new System.Windows.Forms.GroupBox();
            cboMapFb = new System.Windows.Forms.ComboBox();
            label42 = new System.Windows.Forms.Label();
            btnSaoDang = new System.Windows.Forms.Button();
            numCount = new System.Windows.Forms.NumericUpDown();
            label41 = new System.Windows.Forms.Label();
            lstNormal = new System.Windows.Forms.ListView();
            tabPage2 = new System.Windows.Forms.TabPage();
            groupBox21 = new System.Windows.Forms.GroupBox();
            lstZhanBao = new System.Windows.Forms.ListBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            lblLuanShiTime = new System.Windows.Forms.Label();
            groupBox18 = new System.Windows.Forms.GroupBox();
            txtLuanShiAtt = new System.Windows.Forms.NumericUpDown();
            label29 = new System.Windows.Forms.Label();
            chkLuanShiSaoDang = new System.Windows.Forms.CheckBox();
            chkLuanShiOccu = new System.Windows.Forms.CheckBox();
            chkLuanShiAutoAtt = new System.Windows.Forms.CheckBox();
            button7 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            txtLuanShiExp = new System.Windows.Forms.TextBox();
            txtLuanShiTq = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage8 = new System.Windows.Forms.TabPage();
            tabControl4 = new System.Windows.Forms.TabControl();
            tabPage10 = new System.Windows.Forms.TabPage();
            gfb1010 = new System.Windows.Forms.GroupBox();
            gfb1009 = new System.Windows.Forms.GroupBox();
            gfb1008 = new System.Windows.Forms.GroupBox();
            gfb1007 = new System.Windows.Forms.GroupBox();
            gfb1006 = new System.Windows.Forms.GroupBox();
            gfb1005 = new System.Windows.Forms.GroupBox();
            gfb1004 = new System.Windows.Forms.GroupBox();
            gfb1003 = new System.Windows.Forms.GroupBox();
            gfb1002 = new System.Windows.Forms.GroupBox();
            gfb1001 = new System.Windows.Forms.GroupBox();
            tabPage11 = new System.Windows.Forms.TabPage();
            gfb1020 = new System.Windows.Forms.GroupBox();
            gfb1019 = new System.Windows.Forms.GroupBox();
            gfb1018 = new System.Windows.Forms.GroupBox();
            gfb1017 = new System.Windows.Forms.GroupBox();
            gfb1016 = new System.Windows.Forms.GroupBox();
            gfb1015 = new System.Windows.Forms.GroupBox();
            gfb1014 = new System.Windows.Forms.GroupBox();
            gfb1013 = new System.Windows.Forms.GroupBox();
            gfb1012 = new System.Windows.Forms.GroupBox();
            gfb1011 = new System.Windows.Forms.GroupBox();
            tabPage9 = new System.Windows.Forms.TabPage();
            tabControl5 = new System.Windows.Forms.TabControl();
            tabPage12 = new System.Windows.Forms.TabPage();
            gfb2010 = new System.Windows.Forms.GroupBox();
            gfb2009 = new System.Windows.Forms.GroupBox();
            gfb2008 = new System.Windows.Forms.GroupBox();
            gfb2007 = new System.Windows.Forms.GroupBox();
            gfb2006 = new System.Windows.Forms.GroupBox();
            gfb2005 = new System.Windows.Forms.GroupBox();
            gfb2004 = new System.Windows.Forms.GroupBox();
            gfb2003 = new System.Windows.Forms.GroupBox();
            gfb2002 = new System.Windows.Forms.GroupBox();
            gfb2001 = new System.Windows.Forms.GroupBox();
            tabPage13 = new System.Windows.Forms.TabPage();
            gfb2020 = new System.Windows.Forms.GroupBox();
            gfb2019 = new System.Windows.Forms.GroupBox();
            gfb2018 = new System.Windows.Forms.GroupBox();
            gfb2017 = new System.Windows.Forms.GroupBox();
            gfb2016 = new System.Windows.Forms.GroupBox();
            gfb2015 = new System.Windows.Forms.GroupBox();
            gfb2014 = new System.Windows.Forms.GroupBox();
            gfb2013 = new System.Windows.Forms.GroupBox();
            gfb2012 = new System.Windows.Forms.GroupBox();
            gfb2011 = new System.Windows.Forms.GroupBox();
            tabPage14 = new System.Windows.Forms.TabPage();
            gfb2030 = new System.Windows.Forms.GroupBox();
            gfb2029 = new System.Windows.Forms.GroupBox();
            gfb2028 = new System.Windows.Forms.GroupBox();
            gfb2027 = new System.Windows.Forms.GroupBox();
            gfb2026 = new System.Windows.Forms.GroupBox();
            gfb2025 = new System.Windows.Forms.GroupBox();
            gfb2024 = new System.Windows.Forms.GroupBox();
            gfb2023 = new System.Windows.Forms.GroupBox();
            gfb2022 = new System.Windows.Forms.GroupBox();
            gfb2021 = new System.Windows.Forms.GroupBox();
            tabPage15 = new System.Windows.Forms.TabPage();
            gfb2040 = new System.Windows.Forms.GroupBox();
            gfb2039 = new System.Windows.Forms.GroupBox();
            gfb2038 = new System.Windows.Forms.GroupBox();
            gfb2037 = new System.Windows.Forms.GroupBox();
            gfb2036 = new System.Windows.Forms.GroupBox();
            gfb2035 = new System.Windows.Forms.GroupBox();
            gfb2034 = new System.Windows.Forms.GroupBox();
            gfb2033 = new System.Windows.Forms.GroupBox();
            gfb2032 = new System.Windows.Forms.GroupBox();
            gfb2031 = new System.Windows.Forms.GroupBox();
            tabPage16 = new System.Windows.Forms.TabPage();
            gfb2050 = new System.Windows.Forms.GroupBox();
            gfb2049 = new System.Windows.Forms.GroupBox();
            gfb2048 = new System.Windows.Forms.GroupBox();
            gfb2047 = new System.Windows.Forms.GroupBox();
            gfb2046 = new System.Windows.Forms.GroupBox();
            gfb2045 = new System.Windows.Forms.GroupBox();
            gfb2044 = new System.Windows.Forms.GroupBox();
            gfb2043 = new System.Windows.Forms.GroupBox();
            gfb2042 = new System.Windows.Forms.GroupBox();
            gfb2041 = new System.Windows.Forms.GroupBox();
            tabPage17 = new System.Windows.Forms.TabPage();
            gfb2060 = new System.Windows.Forms.GroupBox();
            gfb2059 = new System.Windows.Forms.GroupBox();
            gfb2058 = new System.Windows.Forms.GroupBox();
            gfb2057 = new System.Windows.Forms.GroupBox();
            gfb2056 = new System.Windows.Forms.GroupBox();
            gfb2055 = new System.Windows.Forms.GroupBox();
            gfb2054 = new System.Windows.Forms.GroupBox();
            gfb2053 = new System.Windows.Forms.GroupBox();
            gfb2052 = new System.Windows.Forms.GroupBox();
            gfb2051 = new System.Windows.Forms.GroupBox();
            tabPage20 = new System.Windows.Forms.TabPage();
            tabControl6 = new System.Windows.Forms.TabControl();
            tabPage21 = new System.Windows.Forms.TabPage();
            gfb3010 = new System.Windows.Forms.GroupBox();
            gfb3009 = new System.Windows.Forms.GroupBox();
            gfb3008 = new System.Windows.Forms.GroupBox();
            gfb3007 = new System.Windows.Forms.GroupBox();
            gfb3006 = new System.Windows.Forms.GroupBox();
            gfb3005 = new System.Windows.Forms.GroupBox();
            gfb3004 = new System.Windows.Forms.GroupBox();
            gfb3003 = new System.Windows.Forms.GroupBox();
            gfb3002 = new System.Windows.Forms.GroupBox();
            gfb3001 = new System.Windows.Forms.GroupBox();
            tabPage22 = new System.Windows.Forms.TabPage();
            gfb3020 = new System.Windows.Forms.GroupBox();
            gfb3019 = new System.Windows.Forms.GroupBox();
            gfb3018 = new System.Windows.Forms.GroupBox();
            gfb3017 = new System.Windows.Forms.GroupBox();
            gfb3016 = new System.Windows.Forms.GroupBox();
            gfb3015 = new System.Windows.Forms.GroupBox();
            gfb3014 = new System.Windows.Forms.GroupBox();
            gfb3013 = new System.Windows.Forms.GroupBox();
            gfb3012 = new System.Windows.Forms.GroupBox();
            gfb3011 = new System.Windows.Forms.GroupBox();
            tabPage23 = new System.Windows.Forms.TabPage();
            gfb3030 = new System.Windows.Forms.GroupBox();
            gfb3029 = new System.Windows.Forms.GroupBox();
            gfb3028 = new System.Windows.Forms.GroupBox();
            gfb3027 = new System.Windows.Forms.GroupBox();
            gfb3026 = new System.Windows.Forms.GroupBox();
            gfb3025 = new System.Windows.Forms.GroupBox();
            gfb3024 = new System.Windows.Forms.GroupBox();
            gfb3023 = new System.Windows.Forms.GroupBox();
            gfb3022 = new System.Windows.Forms.GroupBox();
            gfb3021 = new System.Windows.Forms.GroupBox();
            tabPage24 = new System.Windows.Forms.TabPage();
            gfb3040 = new System.Windows.Forms.GroupBox();
            gfb3039 = new System.Windows.Forms.GroupBox();
            gfb3038 = new System.Windows.Forms.GroupBox();
            gfb3037 = new System.Windows.Forms.GroupBox();
            gfb3036 = new System.Windows.Forms.GroupBox();
            gfb3035 = new System.Windows.Forms.GroupBox();
            gfb3034 = new System.Windows.Forms.GroupBox();
            gfb3033 = new System.Windows.Forms.GroupBox();
            gfb3032 = new System.Windows.Forms.GroupBox();
            gfb3031 = new System.Windows.Forms.GroupBox();
            tabPage25 = new System.Windows.Forms.TabPage();
            gfb3050 = new System.Windows.Forms.GroupBox();
            gfb3049 = new System.Windows.Forms.GroupBox();
            gfb3048 = new System.Windows.Forms.GroupBox();
            gfb3047 = new System.Windows.Forms.GroupBox();
            gfb3046 = new System.Windows.Forms.GroupBox();
            gfb3045 = new System.Windows.Forms.GroupBox();
            gfb3044 = new System.Windows.Forms.GroupBox();
            gfb3043 = new System.Windows.Forms.GroupBox();
            gfb3042 = new System.Windows.Forms.GroupBox();
            gfb3041 = new System.Windows.Forms.GroupBox();
            tabPage26 = new System.Windows.Forms.TabPage();
            gfb3060 = new System.Windows.Forms.GroupBox();
            gfb3059 = new System.Windows.Forms.GroupBox();
            gfb3058 = new System.Windows.Forms.GroupBox();
            gfb3057 = new System.Windows.Forms.GroupBox();
            gfb3056 = new System.Windows.Forms.GroupBox();
            gfb3055 = new System.Windows.Forms.GroupBox();
            gfb3054 = new System.Windows.Forms.GroupBox();
            gfb3053 = new System.Windows.Forms.GroupBox();
            gfb3052 = new System.Windows.Forms.GroupBox();
            gfb3051 = new System.Windows.Forms.GroupBox();
            tabPage27 = new System.Windows.Forms.TabPage();
            tabControl7 = new System.Windows.Forms.TabControl();
            tabPage28 = new System.Windows.Forms.TabPage();
            gfb4010 = new System.Windows.Forms.GroupBox();
            gfb4009 = new System.Windows.Forms.GroupBox();
            gfb4008 = new System.Windows.Forms.GroupBox();
            gfb4007 = new System.Windows.Forms.GroupBox();
            gfb4006 = new System.Windows.Forms.GroupBox();
            gfb4005 = new System.Windows.Forms.GroupBox();
            gfb4004 = new System.Windows.Forms.GroupBox();
            gfb4003 = new System.Windows.Forms.GroupBox();
            gfb4002 = new System.Windows.Forms.GroupBox();
            gfb4001 = new System.Windows.Forms.GroupBox();
            tabPage29 = new System.Windows.Forms.TabPage();
            gfb4020 = new System.Windows.Forms.GroupBox();
            gfb4019 = new System.Windows.Forms.GroupBox();
            gfb4018 = new System.Windows.Forms.GroupBox();
            gfb4017 = new System.Windows.Forms.GroupBox();
            gfb4016 = new System.Windows.Forms.GroupBox();
            gfb4015 = new System.Windows.Forms.GroupBox();
            gfb4014 = new System.Windows.Forms.GroupBox();
            gfb4013 = new System.Windows.Forms.GroupBox();
            gfb4012 = new System.Windows.Forms.GroupBox();
            gfb4011 = new System.Windows.Forms.GroupBox();
            tabPage30 = new System.Windows.Forms.TabPage();
            gfb4030 = new System.Windows.Forms.GroupBox();
            gfb4029 = new System.Windows.Forms.GroupBox();
            gfb4028 = new System.Windows.Forms.GroupBox();
            gfb4027 = new System.Windows.Forms.GroupBox();
            gfb4026 = new System.Windows.Forms.GroupBox();
            gfb4025 = new System.Windows.Forms.GroupBox();
            gfb4024 = new System.Windows.Forms.GroupBox();
            gfb4023 = new System.Windows.Forms.GroupBox();
            gfb4022 = new System.Windows.Forms.GroupBox();
            gfb4021 = new System.Windows.Forms.GroupBox();
            tabPage31 = new System.Windows.Forms.TabPage();
            gfb4040 = new System.Windows.Forms.GroupBox();
            gfb4039 = new System.Windows.Forms.GroupBox();
            gfb4038 = new System.Windows.Forms.GroupBox();
            gfb4037 = new System.Windows.Forms.GroupBox();
            gfb4036 = new System.Windows.Forms.GroupBox();
            gfb4035 = new System.Windows.Forms.GroupBox();
            gfb4034 = new System.Windows.Forms.GroupBox();
            gfb4033 = new System.Windows.Forms.GroupBox();
            gfb4032 = new System.Windows.Forms.GroupBox();
            gfb4031 = new System.Windows.Forms.GroupBox();
            tabPage32 = new System.Windows.Forms.TabPage();
            gfb4050 = new System.Windows.Forms.GroupBox();
            gfb4049 = new System.Windows.Forms.GroupBox();
            gfb4048 = new System.Windows.Forms.GroupBox();
            gfb4047 = new System.Windows.Forms.GroupBox();
            gfb4046 = new System.Windows.Forms.GroupBox();
            gfb4045 = new System.Windows.Forms.GroupBox();
            gfb4044 = new System.Windows.Forms.GroupBox();
            gfb4043 = new System.Windows.Forms.GroupBox();
            gfb4042 = new System.Windows.Forms.GroupBox();
            gfb4041 = new System.Windows.Forms.GroupBox();
            tabPage33 = new System.Windows.Forms.TabPage();
            gfb4060 = new System.Windows.Forms.GroupBox();
            gfb4059 = new System.Windows.Forms.GroupBox();
            gfb4058 = new System.Windows.Forms.GroupBox();
            gfb4057 = new System.Windows.Forms.GroupBox();
            gfb4056 = new System.Windows.Forms.GroupBox();
            gfb4055 = new System.Windows.Forms.GroupBox();
            gfb4054 = new System.Windows.Forms.GroupBox();
            gfb4053 = new System.Windows.Forms.GroupBox();
            gfb4052 = new System.Windows.Forms.GroupBox();
            gfb4051 = new System.Windows.Forms.GroupBox();
            tabPage35 = new System.Windows.Forms.TabPage();
            tabControl8 = new System.Windows.Forms.TabControl();
            tabPage36 = new System.Windows.Forms.TabPage();
            gfb5010 = new System.Windows.Forms.GroupBox();
            gfb5009 = new System.Windows.Forms.GroupBox();
            gfb5008 = new System.Windows.Forms.GroupBox();
            gfb5007 = new System.Windows.Forms.GroupBox();
            gfb5006 = new System.Windows.Forms.GroupBox();
            gfb5005 = new System.Windows.Forms.GroupBox();
            gfb5004 = new System.Windows.Forms.GroupBox();
            gfb5003 = new System.Windows.Forms.GroupBox();
            gfb5002 = new System.Windows.Forms.GroupBox();
            gfb5001 = new System.Windows.Forms.GroupBox();
            tabPage37 = new System.Windows.Forms.TabPage();
            gfb5020 = new System.Windows.Forms.GroupBox();
            gfb5019 = new System.Windows.Forms.GroupBox();
            gfb5018 = new System.Windows.Forms.GroupBox();
            gfb5017 = new System.Windows.Forms.GroupBox();
            gfb5016 = new System.Windows.Forms.GroupBox();
            gfb5015 = new System.Windows.Forms.GroupBox();
            gfb5014 = new System.Windows.Forms.GroupBox();
            gfb5013 = new System.Windows.Forms.GroupBox();
            gfb5012 = new System.Windows.Forms.GroupBox();
            gfb5011 = new System.Windows.Forms.GroupBox();
            tabPage38 = new System.Windows.Forms.TabPage();
            gfb5030 = new System.Windows.Forms.GroupBox();
            gfb5029 = new System.Windows.Forms.GroupBox();
            gfb5028 = new System.Windows.Forms.GroupBox();
            gfb5027 = new System.Windows.Forms.GroupBox();
            gfb5026 = new System.Windows.Forms.GroupBox();
            gfb5025 = new System.Windows.Forms.GroupBox();
            gfb5024 = new System.Windows.Forms.GroupBox();
            gfb5023 = new System.Windows.Forms.GroupBox();
            gfb5022 = new System.Windows.Forms.GroupBox();
            gfb5021 = new System.Windows.Forms.GroupBox();
            tabPage39 = new System.Windows.Forms.TabPage();
            gfb5040 = new System.Windows.Forms.GroupBox();
            gfb5039 = new System.Windows.Forms.GroupBox();
            gfb5038 = new System.Windows.Forms.GroupBox();
            gfb5037 = new System.Windows.Forms.GroupBox();
            gfb5036 = new System.Windows.Forms.GroupBox();
            gfb5035 = new System.Windows.Forms.GroupBox();
            gfb5034 = new System.Windows.Forms.GroupBox();
            gfb5033 = new System.Windows.Forms.GroupBox();
            gfb5032 = new System.Windows.Forms.GroupBox();
            gfb5031 = new System.Windows.Forms.GroupBox();
            tabPage40 = new System.Windows.Forms.TabPage();
            gfb5050 = new System.Windows.Forms.GroupBox();
            gfb5049 = new System.Windows.Forms.GroupBox();
            gfb5048 = new System.Windows.Forms.GroupBox();
            gfb5047 = new System.Windows.Forms.GroupBox();
            gfb5046 = new System.Windows.Forms.GroupBox();
            gfb5045 = new System.Windows.Forms.GroupBox();
            gfb5044 = new System.Windows.Forms.GroupBox();
            gfb5043 = new System.Windows.Forms.GroupBox();
            gfb5042 = new System.Windows.Forms.GroupBox();
            gfb5041 = new System.Windows.Forms.GroupBox();
            tabPage41 = new System.Windows.Forms.TabPage();
            gfb5060 = new System.Windows.Forms.GroupBox();
            gfb5059 = new System.Windows.Forms.GroupBox();
            gfb5058 = new System.Windows.Forms.GroupBox();
            gfb5057 = new System.Windows.Forms.GroupBox();
            gfb5056 = new System.Windows.Forms.GroupBox();
            gfb5055 = new System.Windows.Forms.GroupBox();
            gfb5054 = new System.Windows.Forms.GroupBox();
            gfb5053 = new System.Windows.Forms.GroupBox();
            gfb5052 = new System.Windows.Forms.GroupBox();
            gfb5051 = new System.Windows.Forms.GroupBox();
            tabPage42 = new System.Windows.Forms.TabPage();
            tabControl9 = new System.Windows.Forms.TabControl();
            tabPage43 = new System.Windows.Forms.TabPage();
            gfb6010 = new System.Windows.Forms.GroupBox();
            gfb6009 = new System.Windows.Forms.GroupBox();
            gfb6008 = new System.Windows.Forms.GroupBox();
            gfb6007 = new System.Windows.Forms.GroupBox();
            gfb6006 = new System.Windows.Forms.GroupBox();
            gfb6005 = new System.Windows.Forms.GroupBox();
            gfb6004 = new System.Windows.Forms.GroupBox();
            gfb6003 = new System.Windows.Forms.GroupBox();
            gfb6002 = new System.Windows.Forms.GroupBox();
            gfb6001 = new System.Windows.Forms.GroupBox();
            tabPage44 = new System.Windows.Forms.TabPage();
            gfb6020 = new System.Windows.Forms.GroupBox();
            gfb6019 = new System.Windows.Forms.GroupBox();
            gfb6018 = new System.Windows.Forms.GroupBox();
            gfb6017 = new System.Windows.Forms.GroupBox();
            gfb6016 = new System.Windows.Forms.GroupBox();
            gfb6015 = new System.Windows.Forms.GroupBox();
            gfb6014 = new System.Windows.Forms.GroupBox();
            gfb6013 = new System.Windows.Forms.GroupBox();
            gfb6012 = new System.Windows.Forms.GroupBox();
            gfb6011 = new System.Windows.Forms.GroupBox();
            tabPage45 = new System.Windows.Forms.TabPage();
            gfb6030 = new System.Windows.Forms.GroupBox();
            gfb6029 = new System.Windows.Forms.GroupBox();
            gfb6028 = new System.Windows.Forms.GroupBox();
            gfb6027 = new System.Windows.Forms.GroupBox();
            gfb6026 = new System.Windows.Forms.GroupBox();
            gfb6025 = new System.Windows.Forms.GroupBox();
            gfb6024 = new System.Windows.Forms.GroupBox();
            gfb6023 = new System.Windows.Forms.GroupBox();
            gfb6022 = new System.Windows.Forms.GroupBox();
            gfb6021 = new System.Windows.Forms.GroupBox();
            tabPage46 = new System.Windows.Forms.TabPage();
            gfb6040 = new System.Windows.Forms.GroupBox();
            gfb6039 = new System.Windows.Forms.GroupBox();
            gfb6038 = new System.Windows.Forms.GroupBox();
            gfb6037 = new System.Windows.Forms.GroupBox();
            gfb6036 = new System.Windows.Forms.GroupBox();
            gfb6035 = new System.Windows.Forms.GroupBox();
            gfb6034 = new System.Windows.Forms.GroupBox();
            gfb6033 = new System.Windows.Forms.GroupBox();
            gfb6032 = new System.Windows.Forms.GroupBox();
            gfb6031 = new System.Windows.Forms.GroupBox();
            tabPage47 = new System.Windows.Forms.TabPage();
            gfb6050 = new System.Windows.Forms.GroupBox();
            gfb6049 = new System.Windows.Forms.GroupBox();
            gfb6048 = new System.Windows.Forms.GroupBox();
            gfb6047 = new System.Windows.Forms.GroupBox();
            gfb6046 = new System.Windows.Forms.GroupBox();
            gfb6045 = new System.Windows.Forms.GroupBox();
            gfb6044 = new System.Windows.Forms.GroupBox();
            gfb6043 = new System.Windows.Forms.GroupBox();
            gfb6042 = new System.Windows.Forms.GroupBox();
            gfb6041 = new System.Windows.Forms.GroupBox();
            tabPage48 = new System.Windows.Forms.TabPage();
            gfb6060 = new System.Windows.Forms.GroupBox();
            gfb6059 = new System.Windows.Forms.GroupBox();
            gfb6058 = new System.Windows.Forms.GroupBox();
            gfb6057 = new System.Windows.Forms.GroupBox();
            gfb6056 = new System.Windows.Forms.GroupBox();
            gfb6055 = new System.Windows.Forms.GroupBox();
            gfb6054 = new System.Windows.Forms.GroupBox();
            gfb6053 = new System.Windows.Forms.GroupBox();
            gfb6052 = new System.Windows.Forms.GroupBox();
            gfb6051 = new System.Windows.Forms.GroupBox();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label15 = new System.Windows.Forms.Label();
            txtLuanShiInfo = new System.Windows.Forms.TextBox();
            tabPage18 = new System.Windows.Forms.TabPage();
            groupBox26 = new System.Windows.Forms.GroupBox();
            label54 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            panelWin = new System.Windows.Forms.Panel();
            label52 = new System.Windows.Forms.Label();
            button14 = new System.Windows.Forms.Button();
            label49 = new System.Windows.Forms.Label();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            label46 = new System.Windows.Forms.Label();
            lblPointWin = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            lblPointStatus = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            lblPointLast = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            chkPointAutoInv = new System.Windows.Forms.CheckBox();
            lblPoint = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            chkPointFigh = new System.Windows.Forms.CheckBox();
            groupBox22 = new System.Windows.Forms.GroupBox();
            lblZhanJiangRefresh = new System.Windows.Forms.Label();
            chkAutoZhanJiang = new System.Windows.Forms.CheckBox();
            label39 = new System.Windows.Forms.Label();
            lstZhanJiang = new System.Windows.Forms.ListView();
            button11 = new System.Windows.Forms.Button();
            groupBox19 = new System.Windows.Forms.GroupBox();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            lblFStage = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            lblHunP = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            button10 = new System.Windows.Forms.Button();
            chkAutoWuHun = new System.Windows.Forms.CheckBox();
            button9 = new System.Windows.Forms.Button();
            label35 = new System.Windows.Forms.Label();
            lblWuHunItem = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            lblWuHunBossHp = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            groupBox20 = new System.Windows.Forms.GroupBox();
            txtWuHun = new System.Windows.Forms.NumericUpDown();
            button8 = new System.Windows.Forms.Button();
            label30 = new System.Windows.Forms.Label();
            rdHighWuHun = new System.Windows.Forms.RadioButton();
            rdNormalWuHun = new System.Windows.Forms.RadioButton();
            tabPage34 = new System.Windows.Forms.TabPage();
            button18 = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            label67 = new System.Windows.Forms.Label();
            button12 = new System.Windows.Forms.Button();
            groupBox28 = new System.Windows.Forms.GroupBox();
            groupBox29 = new System.Windows.Forms.GroupBox();
            label66 = new System.Windows.Forms.Label();
            lstFightFilter = new System.Windows.Forms.ListView();
            chkFilter = new System.Windows.Forms.CheckBox();
            cboFightVs = new System.Windows.Forms.ComboBox();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            chkFightTime = new System.Windows.Forms.CheckBox();
            dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            chkFightFilter = new System.Windows.Forms.CheckBox();
            chkjingjichang = new System.Windows.Forms.CheckBox();
            groupBox27 = new System.Windows.Forms.GroupBox();
            button15 = new System.Windows.Forms.Button();
            radioButton4 = new System.Windows.Forms.RadioButton();
            radioButton3 = new System.Windows.Forms.RadioButton();
            lstPao = new System.Windows.Forms.ListView();
            tabPage5 = new System.Windows.Forms.TabPage();
            button2 = new System.Windows.Forms.Button();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label16 = new System.Windows.Forms.Label();
            lstNearBy = new System.Windows.Forms.ListView();
            btnInvChat = new System.Windows.Forms.Button();
            btnRemoveFriend = new System.Windows.Forms.Button();
            lstFriend = new System.Windows.Forms.ListView();
            tabPage19 = new System.Windows.Forms.TabPage();
            textBox1 = new System.Windows.Forms.TextBox();
            button16 = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            button17 = new System.Windows.Forms.Button();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            txtJl = new System.Windows.Forms.TextBox();
            chkJl = new System.Windows.Forms.CheckBox();
            groupBox23 = new System.Windows.Forms.GroupBox();
            groupBox25 = new System.Windows.Forms.GroupBox();
            lstJunTuanShangRen = new System.Windows.Forms.ListView();
            groupBox24 = new System.Windows.Forms.GroupBox();
            lstAutoBuyJunTuanShangRen = new System.Windows.Forms.ListView();
            btnJunTuanBuy = new System.Windows.Forms.Button();
            tabPage4 = new System.Windows.Forms.TabPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lstShop = new System.Windows.Forms.ListView();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lstShopSp = new System.Windows.Forms.ListView();
            tabPage7 = new System.Windows.Forms.TabPage();
            lstNotice = new System.Windows.Forms.ListBox();
            tmrMall = new System.Windows.Forms.Timer(this.components);
            tmrNearBy = new System.Windows.Forms.Timer(this.components);
            tmrGetMission = new System.Windows.Forms.Timer(this.components);
            tmrMission = new System.Windows.Forms.Timer(this.components);
            tmrStart = new System.Windows.Forms.Timer(this.components);
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            tmrFuzhu = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLucky)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att1)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiangxing)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtManyPeople)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLuanShiAtt)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.tabPage27.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.tabPage31.SuspendLayout();
            this.tabPage32.SuspendLayout();
            this.tabPage33.SuspendLayout();
            this.tabPage35.SuspendLayout();
            this.tabControl8.SuspendLayout();
            this.tabPage36.SuspendLayout();
            this.tabPage37.SuspendLayout();
            this.tabPage38.SuspendLayout();
            this.tabPage39.SuspendLayout();
            this.tabPage40.SuspendLayout();
            this.tabPage41.SuspendLayout();
            this.tabPage42.SuspendLayout();
            this.tabControl9.SuspendLayout();
            this.tabPage43.SuspendLayout();
            this.tabPage44.SuspendLayout();
            this.tabPage45.SuspendLayout();
            this.tabPage46.SuspendLayout();
            this.tabPage47.SuspendLayout();
            this.tabPage48.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.panelWin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWuHun)).BeginInit();
            this.tabPage34.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(986, 662);
            tabControl1.TabIndex = 0;
            //
            // tabPage1
            //
            tabPage1.Controls.Add(splitContainer1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(978, 636);
            tabPage1.TabIndex = 0;
            tabPage1.UseVisualStyleBackColor = true;
            //
            // splitContainer1
            //
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(button19);
            splitContainer1.Panel1.Controls.Add(label53);
            splitContainer1.Panel1.Controls.Add(label43);
            splitContainer1.Panel1.Controls.Add(label56);
            splitContainer1.Panel1.Controls.Add(btnMove);
            splitContainer1.Panel1.Controls.Add(cboMaps);
            splitContainer1.Panel1.Controls.Add(label17);
            splitContainer1.Panel1.Controls.Add(lblMissionName);
            splitContainer1.Panel1.Controls.Add(lblMissionInfo);
            splitContainer1.Panel1.Controls.Add(lblMaps);
            splitContainer1.Panel1.Controls.Add(lstNote);
            splitContainer1.Panel1.Controls.Add(btnSaved);
            splitContainer1.Panel1.Controls.Add(lblyb);
            splitContainer1.Panel1.Controls.Add(lbllq);
            splitContainer1.Panel1.Controls.Add(label9);
            splitContainer1.Panel1.Controls.Add(label8);
            splitContainer1.Panel1.Controls.Add(label6);
            splitContainer1.Panel1.Controls.Add(lblTime);
            splitContainer1.Panel1.Controls.Add(lblConis);
            splitContainer1.Panel1.Controls.Add(label5);
            splitContainer1.Panel1.Controls.Add(button3);
            splitContainer1.Panel1.Controls.Add(lbljl);
            splitContainer1.Panel1.Controls.Add(label4);
            splitContainer1.Panel1.Controls.Add(lblExp);
            splitContainer1.Panel1.Controls.Add(label3);
            splitContainer1.Panel1.Controls.Add(lblVip);
            splitContainer1.Panel1.Controls.Add(lblLv);
            splitContainer1.Panel1.Controls.Add(label2);
            splitContainer1.Panel1.Controls.Add(lblDomain);
            splitContainer1.Panel1.Controls.Add(lblName);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(btnStart);
            splitContainer1.Panel1.Controls.Add(button1);
            splitContainer1.Panel2.Controls.Add(groupBox1);
            splitContainer1.Panel2.Controls.Add(tabControl2);
            splitContainer1.Size = new System.Drawing.Size(972, 630);
            splitContainer1.SplitterDistance = 193;
            splitContainer1.TabIndex = 0;
            //
            // button19
            //
            button19.Location = new System.Drawing.Point(56, 321);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(75, 23);
            button19.TabIndex = 39;
            button19.Text = "button19";
            button19.UseVisualStyleBackColor = true;
            button19.Visible = false;
            button19.Click += new System.EventHandler(button19_Click);
            //
            // label53
            //
            label53.AutoSize = true;
            label53.ForeColor = System.Drawing.Color.Gray;
            label53.Location = new System.Drawing.Point(20, 305);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(95, 12);
            label53.TabIndex = 36;
            label53.Text = "QQ群: 100000000";
            //
            // label43
            //
            label43.AutoSize = true;
            label43.ForeColor = System.Drawing.Color.YellowGreen;
            label43.Location = new System.Drawing.Point(20, 230);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(59, 12);
            label43.TabIndex = 35;
            label43.Text = "測試版 16";
            label43.Visible = false;
            //
            // label56
            //
            label56.AutoSize = true;
            label56.Cursor = System.Windows.Forms.Cursors.Hand;
            label56.ForeColor = System.Drawing.Color.Blue;
            label56.Location = new System.Drawing.Point(8, 270);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(179, 12);
            label56.TabIndex = 38;
            label56.Text = "最新版下载: http://www.download.example";
            label56.Visible = false;
            //
            // btnMove
            //
            btnMove.Location = new System.Drawing.Point(107, 259);
            btnMove.Name = "btnMove";
            btnMove.Size = new System.Drawing.Size(59, 23);
            btnMove.TabIndex = 34;
            btnMove.Text = "移动";
            btnMove.UseVisualStyleBackColor = true;
            btnMove.Visible = false;
            //
            // cboMaps
            //
            cboMaps.FormattingEnabled = true;
            cboMaps.Location = new System.Drawing.Point(57, 262);
            cboMaps.Name = "cboMaps";
            cboMaps.Size = new System.Drawing.Size(106, 20);
            cboMaps.TabIndex = 33;
            cboMaps.Visible = false;
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(16, 265);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(35, 12);
            label17.TabIndex = 32;
            label17.Text = "地图:";
            label17.Visible = false;
            //
            // lblMissionName
            //
            lblMissionName.AutoSize = true;
            lblMissionName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMissionName.ForeColor = System.Drawing.Color.DarkRed;
            lblMissionName.Location = new System.Drawing.Point(105, 290);
            lblMissionName.Name = "lblMissionName";
            lblMissionName.Size = new System.Drawing.Size(23, 12);
            lblMissionName.TabIndex = 31;
            lblMissionName.Text = "xxx";
            lblMissionName.Visible = false;
            //
            // lblMissionInfo
            //
            lblMissionInfo.AutoSize = true;
            lblMissionInfo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMissionInfo.ForeColor = System.Drawing.Color.DarkRed;
            lblMissionInfo.Location = new System.Drawing.Point(16, 290);
            lblMissionInfo.Name = "lblMissionInfo";
            lblMissionInfo.Size = new System.Drawing.Size(83, 12);
            lblMissionInfo.TabIndex = 30;
            lblMissionInfo.Text = "当前主线任务:";
            lblMissionInfo.Visible = false;
            //
            // lblMaps
            //
            lblMaps.AutoSize = true;
            lblMaps.Location = new System.Drawing.Point(18, 232);
            lblMaps.Name = "lblMaps";
            lblMaps.Size = new System.Drawing.Size(35, 12);
            lblMaps.TabIndex = 29;
            lblMaps.Text = "xxxxx";
            lblMaps.Visible = false;
            //
            // lstNote
            //
            lstNote.FormattingEnabled = true;
            lstNote.ItemHeight = 12;
            lstNote.Location = new System.Drawing.Point(10, 353);
            lstNote.Name = "lstNote";
            lstNote.Size = new System.Drawing.Size(164, 208);
            lstNote.TabIndex = 28;
            //
            // btnSaved
            //
            btnSaved.Location = new System.Drawing.Point(10, 585);
            btnSaved.Name = "btnSaved";
            btnSaved.Size = new System.Drawing.Size(75, 30);
            btnSaved.TabIndex = 27;
            btnSaved.Text = "保存設置";
            btnSaved.UseVisualStyleBackColor = true;
            btnSaved.Click += new System.EventHandler(btnSaved_Click);
            //
            // lblyb
            //
            lblyb.AutoSize = true;
            lblyb.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblyb.Location = new System.Drawing.Point(50, 198);
            lblyb.Name = "lblyb";
            lblyb.Size = new System.Drawing.Size(35, 12);
            lblyb.TabIndex = 25;
            lblyb.Text = "xxxxx";
            //
            // lbllq
            //
            lbllq.AutoSize = true;
            lbllq.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbllq.Location = new System.Drawing.Point(50, 169);
            lbllq.Name = "lbllq";
            lbllq.Size = new System.Drawing.Size(35, 12);
            lbllq.TabIndex = 24;
            lbllq.Text = "xxxxx";
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(16, 198);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(35, 12);
            label9.TabIndex = 23;
            label9.Text = "元寶:";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(16, 169);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 12);
            label8.TabIndex = 22;
            label8.Text = "禮券:";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(17, 321);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 12);
            label6.TabIndex = 21;
            label6.Text = "挂機時間:";
            label6.Visible = false;
            //
            // lblTime
            //
            lblTime.AutoSize = true;
            lblTime.Location = new System.Drawing.Point(82, 321);
            lblTime.Name = "lblTime";
            lblTime.Size = new System.Drawing.Size(23, 12);
            lblTime.TabIndex = 20;
            lblTime.Text = "xxx";
            lblTime.Visible = false;
            //
            // lblConis
            //
            lblConis.AutoSize = true;
            lblConis.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblConis.Location = new System.Drawing.Point(50, 143);
            lblConis.Name = "lblConis";
            lblConis.Size = new System.Drawing.Size(35, 12);
            lblConis.TabIndex = 19;
            lblConis.Text = "xxxxx";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(17, 143);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 12);
            label5.TabIndex = 18;
            label5.Text = "銅錢:";
            //
            // button3
            //
            button3.Location = new System.Drawing.Point(99, 587);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(75, 27);
            button3.TabIndex = 17;
            button3.Text = "免費試用";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(button3_Click);
            //
            // lbljl
            //
            lbljl.AutoSize = true;
            lbljl.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbljl.Location = new System.Drawing.Point(50, 116);
            lbljl.Name = "lbljl";
            lbljl.Size = new System.Drawing.Size(35, 12);
            lbljl.TabIndex = 16;
            lbljl.Text = "xxxxx";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(17, 116);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 12);
            label4.TabIndex = 15;
            label4.Text = "軍令:";
            //
            // lblExp
            //
            lblExp.AutoSize = true;
            lblExp.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblExp.Location = new System.Drawing.Point(130, 547);
            lblExp.Name = "lblExp";
            lblExp.Size = new System.Drawing.Size(35, 12);
            lblExp.TabIndex = 14;
            lblExp.Text = "xxxxx";
            lblExp.Visible = false;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(97, 547);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 12);
            label3.TabIndex = 13;
            label3.Text = "经验:";
            label3.Visible = false;
            //
            // lblVip
            //
            lblVip.AutoSize = true;
            lblVip.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVip.Location = new System.Drawing.Point(127, 68);
            lblVip.Name = "lblVip";
            lblVip.Size = new System.Drawing.Size(35, 12);
            lblVip.TabIndex = 12;
            lblVip.Text = "xxxxx";
            //
            // lblLv
            //
            lblLv.AutoSize = true;
            lblLv.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLv.Location = new System.Drawing.Point(50, 91);
            lblLv.Name = "lblLv";
            lblLv.Size = new System.Drawing.Size(35, 12);
            lblLv.TabIndex = 11;
            lblLv.Text = "xxxxx";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(16, 91);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 12);
            label2.TabIndex = 10;
            label2.Text = "等級:";
            //
            // lblDomain
            //
            lblDomain.AutoSize = true;
            lblDomain.Location = new System.Drawing.Point(17, 570);
            lblDomain.Name = "lblDomain";
            lblDomain.Size = new System.Drawing.Size(41, 12);
            lblDomain.TabIndex = 9;
            lblDomain.Text = "label2";
            lblDomain.Visible = false;
            //
            // lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblName.Location = new System.Drawing.Point(50, 68);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(35, 12);
            lblName.TabIndex = 8;
            lblName.Text = "xxxxx";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(17, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 12);
            label1.TabIndex = 7;
            label1.Text = "主將:";
            //
            // btnStart
            //
            btnStart.Enabled = false;
            btnStart.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnStart.Location = new System.Drawing.Point(99, 13);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(75, 34);
            btnStart.TabIndex = 1;
            btnStart.Text = "啟動挂機";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new System.EventHandler(btnStart_Click);
            //
            // button1
            //
            button1.Enabled = false;
            button1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.Location = new System.Drawing.Point(18, 13);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 34);
            button1.TabIndex = 0;
            button1.Text = "登入遊戲";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(lblClear);
            groupBox1.Controls.Add(lstInfo);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(0, 465);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(775, 165);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "日記信息";
            //
            // lblClear
            //
            lblClear.AutoSize = true;
            lblClear.Cursor = System.Windows.Forms.Cursors.Hand;
            lblClear.Font = new System.Drawing.Font("SimSun", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblClear.ForeColor = System.Drawing.Color.Blue;
            lblClear.Location = new System.Drawing.Point(718, 2);
            lblClear.Name = "lblClear";
            lblClear.Size = new System.Drawing.Size(49, 11);
            lblClear.TabIndex = 4;
            lblClear.Text = "清除日記";
            lblClear.Click += new System.EventHandler(lblClear_Click);
            //
            // lstInfo
            //
            lstInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            lstInfo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lstInfo.FormattingEnabled = true;
            lstInfo.ItemHeight = 12;
            lstInfo.Location = new System.Drawing.Point(3, 17);
            lstInfo.Name = "lstInfo";
            lstInfo.Size = new System.Drawing.Size(769, 145);
            lstInfo.TabIndex = 0;
            //
            // tabControl2
            //
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Controls.Add(tabPage6);
            tabControl2.Controls.Add(tabPage2);
            tabControl2.Controls.Add(tabPage18);
            tabControl2.Controls.Add(tabPage34);
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage19);
            tabControl2.Controls.Add(tabPage4);
            tabControl2.Controls.Add(tabPage7);
            tabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            tabControl2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl2.Location = new System.Drawing.Point(0, 0);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(775, 460);
            tabControl2.TabIndex = 0;
            //
            // tabPage3
            //
            tabPage3.Controls.Add(groupBox16);
            tabPage3.Controls.Add(label22);
            tabPage3.Controls.Add(label21);
            tabPage3.Controls.Add(txtBosskey);
            tabPage3.Controls.Add(label20);
            tabPage3.Controls.Add(groupBox11);
            tabPage3.Controls.Add(groupBox8);
            tabPage3.Controls.Add(groupBox7);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(767, 434);
            tabPage3.TabIndex = 1;
            tabPage3.Text = "遊戲挂機";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
