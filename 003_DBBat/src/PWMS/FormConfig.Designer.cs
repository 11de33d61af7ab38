using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace PWMS
{
    public partial class FormConfig:Form
    {
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label20;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn23;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn25;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow61;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell661;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell662;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell663;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell664;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell665;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell666;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell667;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell668;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell669;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell670;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell671;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow62;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell672;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell673;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell674;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell675;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell676;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell677;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell678;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell679;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell680;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell681;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell682;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow63;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell683;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell684;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell685;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell686;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell687;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell688;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell689;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell690;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell691;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell692;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell693;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow64;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell694;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell695;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell696;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell697;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell698;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell699;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell700;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell701;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell702;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell703;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell704;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow65;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell705;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell706;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell707;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell708;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell709;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell710;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell711;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell712;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell713;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell714;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell715;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow66;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell716;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell717;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell718;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell719;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell720;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell721;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell722;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell723;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell724;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell725;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell726;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow67;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell727;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell728;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell729;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell730;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell731;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell732;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell733;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell734;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell735;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell736;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell737;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow68;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell738;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell739;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell740;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell741;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell742;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell743;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell744;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell745;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell746;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell747;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell748;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow69;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell749;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell750;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell751;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell752;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell753;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell754;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell755;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell756;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell757;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell758;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell759;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow70;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell760;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell761;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell762;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell763;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell764;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell765;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell766;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell767;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell768;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell769;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell770;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow71;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell771;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell772;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell773;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell774;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell775;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell776;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell777;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell778;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell779;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell780;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell781;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow72;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell782;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell783;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell784;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell785;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell786;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell787;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell788;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell789;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell790;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell791;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell792;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow73;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell793;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell794;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell795;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell796;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell797;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell798;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell799;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell800;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell801;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell802;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell803;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow74;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell804;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell805;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell806;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell807;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell808;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell809;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell810;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell811;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell812;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell813;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell814;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow75;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell815;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell816;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell817;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell818;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell819;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell820;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell821;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell822;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell823;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell824;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell825;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow76;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell826;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell827;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell828;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell829;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell830;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell831;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell832;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell833;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell834;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell835;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell836;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow77;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell837;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell838;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell839;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell840;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell841;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell842;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell843;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell844;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell845;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell846;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell847;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow78;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell848;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell849;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell850;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell851;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell852;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell853;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell854;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell855;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell856;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell857;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell858;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow79;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell859;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell860;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell861;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell862;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell863;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell864;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell865;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell866;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell867;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell868;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell869;
        private DevComponents.DotNetBar.SuperGrid.GridRow gridRow80;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell870;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell871;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell872;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell873;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell874;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell875;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell876;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell877;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell878;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell879;
        private DevComponents.DotNetBar.SuperGrid.GridCell gridCell880;
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding15 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn23 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn25 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow61 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell661 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell662 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell663 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell664 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell665 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell666 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell667 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell668 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell669 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell670 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell671 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow62 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell672 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell673 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell674 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell675 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell676 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell677 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell678 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell679 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell680 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell681 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell682 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow63 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell683 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell684 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell685 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell686 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell687 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell688 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell689 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell690 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell691 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell692 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell693 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow64 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell694 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell695 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell696 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell697 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell698 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell699 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell700 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell701 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell702 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell703 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell704 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow65 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell705 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell706 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell707 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell708 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell709 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell710 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell711 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell712 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell713 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell714 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell715 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow66 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell716 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell717 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell718 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell719 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell720 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell721 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell722 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell723 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell724 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell725 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell726 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow67 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell727 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell728 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell729 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell730 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell731 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell732 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell733 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell734 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell735 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell736 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell737 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow68 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell738 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell739 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell740 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell741 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell742 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell743 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell744 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell745 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell746 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell747 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell748 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow69 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell749 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell750 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell751 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell752 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell753 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell754 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell755 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell756 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell757 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell758 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell759 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow70 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell760 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell761 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell762 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell763 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell764 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell765 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell766 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell767 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell768 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell769 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell770 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow71 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell771 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell772 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell773 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell774 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell775 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell776 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell777 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell778 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell779 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell780 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell781 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow72 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell782 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell783 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell784 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell785 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell786 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell787 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell788 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell789 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell790 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell791 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell792 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow73 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell793 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell794 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell795 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell796 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell797 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell798 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell799 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell800 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell801 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell802 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell803 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow74 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell804 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell805 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell806 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell807 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell808 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell809 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell810 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell811 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell812 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell813 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell814 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow75 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell815 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell816 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell817 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell818 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell819 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell820 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell821 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell822 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell823 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell824 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell825 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow76 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell826 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell827 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell828 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell829 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell830 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell831 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell832 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell833 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell834 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell835 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell836 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow77 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell837 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell838 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell839 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell840 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell841 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell842 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell843 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell844 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell845 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell846 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell847 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow78 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell848 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell849 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell850 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell851 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell852 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell853 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell854 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell855 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell856 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell857 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell858 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow79 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell859 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell860 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell861 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell862 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell863 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell864 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell865 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell866 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell867 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell868 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell869 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow80 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell870 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell871 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell872 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell873 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell874 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell875 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell876 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell877 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell878 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell879 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell880 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(137, 11);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(107, 25);
            this.numericUpDown3.TabIndex = 9;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(22, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 15);
            this.label20.TabIndex = 8;
            this.label20.Text = "总循环次数：";
            // 
            // superGridControl1
            // 
            this.superGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Location = new System.Drawing.Point(3, 41);
            this.superGridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.AllowRowHeaderResize = true;
            this.superGridControl1.PrimaryGrid.AllowRowResize = true;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn23);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn25);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 25;
            background16.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            background16.Color2 = System.Drawing.Color.Green;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background16;
            padding15.Top = 6;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.ImagePadding = padding15;
            this.superGridControl1.PrimaryGrid.EnableCellExpressions = true;
            this.superGridControl1.PrimaryGrid.KeepRowsSorted = false;
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow61);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow62);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow63);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow64);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow65);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow66);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow67);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow68);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow69);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow70);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow71);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow72);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow73);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow74);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow75);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow76);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow77);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow78);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow79);
            this.superGridControl1.PrimaryGrid.Rows.Add(this.gridRow80);
            this.superGridControl1.PrimaryGrid.ShowRowGridIndex = true;
            this.superGridControl1.PrimaryGrid.SortLevel = DevComponents.DotNetBar.SuperGrid.SortLevel.None;
            this.superGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControl1.PrimaryGrid.UseAlternateColumnStyle = true;
            this.superGridControl1.Size = new System.Drawing.Size(1203, 693);
            this.superGridControl1.TabIndex = 7;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn1.HeaderText = "Execute";
            this.gridColumn1.Name = "Execute";
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            this.gridColumn2.HeaderText = "CV";
            this.gridColumn2.Name = "CV";
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.HeaderText = "CV/V";
            this.gridColumn3.Name = "CV/V";
            this.gridColumn3.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.HeaderText = "Start-V/V";
            this.gridColumn8.Name = "Start-V/V";
            this.gridColumn8.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "Run-Time/s";
            this.gridColumn10.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            this.gridColumn7.Name = "Jump-Step";
            this.gridColumn7.Width = 60;
            // 
            // gridColumn9
            // 
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            this.gridColumn9.HeaderText = "Cycles";
            this.gridColumn9.Name = "Cycles";
            this.gridColumn9.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.HeaderText = "Input-I/A";
            this.gridColumn13.Name = "Input-I/A";
            // 
            // gridColumn12
            // 
            this.gridColumn12.HeaderText = "Output-I/A";
            this.gridColumn12.Name = "Output-I/A";
            // 
            // gridColumn23
            // 
            this.gridColumn23.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            this.gridColumn23.Name = "Save";
            this.gridColumn23.Width = 60;
            // 
            // gridColumn25
            // 
            this.gridColumn25.HeaderText = "End-V/V";
            this.gridColumn25.Name = "End-V/V";
            // 
            // gridRow61
            // 
            this.gridRow61.Cells.Add(this.gridCell661);
            this.gridRow61.Cells.Add(this.gridCell662);
            this.gridRow61.Cells.Add(this.gridCell663);
            this.gridRow61.Cells.Add(this.gridCell664);
            this.gridRow61.Cells.Add(this.gridCell665);
            this.gridRow61.Cells.Add(this.gridCell666);
            this.gridRow61.Cells.Add(this.gridCell667);
            this.gridRow61.Cells.Add(this.gridCell668);
            this.gridRow61.Cells.Add(this.gridCell669);
            this.gridRow61.Cells.Add(this.gridCell670);
            this.gridRow61.Cells.Add(this.gridCell671);
            // 
            // gridRow62
            // 
            this.gridRow62.Cells.Add(this.gridCell672);
            this.gridRow62.Cells.Add(this.gridCell673);
            this.gridRow62.Cells.Add(this.gridCell674);
            this.gridRow62.Cells.Add(this.gridCell675);
            this.gridRow62.Cells.Add(this.gridCell676);
            this.gridRow62.Cells.Add(this.gridCell677);
            this.gridRow62.Cells.Add(this.gridCell678);
            this.gridRow62.Cells.Add(this.gridCell679);
            this.gridRow62.Cells.Add(this.gridCell680);
            this.gridRow62.Cells.Add(this.gridCell681);
            this.gridRow62.Cells.Add(this.gridCell682);
            // 
            // gridRow63
            // 
            this.gridRow63.Cells.Add(this.gridCell683);
            this.gridRow63.Cells.Add(this.gridCell684);
            this.gridRow63.Cells.Add(this.gridCell685);
            this.gridRow63.Cells.Add(this.gridCell686);
            this.gridRow63.Cells.Add(this.gridCell687);
            this.gridRow63.Cells.Add(this.gridCell688);
            this.gridRow63.Cells.Add(this.gridCell689);
            this.gridRow63.Cells.Add(this.gridCell690);
            this.gridRow63.Cells.Add(this.gridCell691);
            this.gridRow63.Cells.Add(this.gridCell692);
            this.gridRow63.Cells.Add(this.gridCell693);
            // 
            // gridRow64
            // 
            this.gridRow64.Cells.Add(this.gridCell694);
            this.gridRow64.Cells.Add(this.gridCell695);
            this.gridRow64.Cells.Add(this.gridCell696);
            this.gridRow64.Cells.Add(this.gridCell697);
            this.gridRow64.Cells.Add(this.gridCell698);
            this.gridRow64.Cells.Add(this.gridCell699);
            this.gridRow64.Cells.Add(this.gridCell700);
            this.gridRow64.Cells.Add(this.gridCell701);
            this.gridRow64.Cells.Add(this.gridCell702);
            this.gridRow64.Cells.Add(this.gridCell703);
            this.gridRow64.Cells.Add(this.gridCell704);
            // 
            // gridRow65
            // 
            this.gridRow65.Cells.Add(this.gridCell705);
            this.gridRow65.Cells.Add(this.gridCell706);
            this.gridRow65.Cells.Add(this.gridCell707);
            this.gridRow65.Cells.Add(this.gridCell708);
            this.gridRow65.Cells.Add(this.gridCell709);
            this.gridRow65.Cells.Add(this.gridCell710);
            this.gridRow65.Cells.Add(this.gridCell711);
            this.gridRow65.Cells.Add(this.gridCell712);
            this.gridRow65.Cells.Add(this.gridCell713);
            this.gridRow65.Cells.Add(this.gridCell714);
            this.gridRow65.Cells.Add(this.gridCell715);
            // 
            // gridRow66
            // 
            this.gridRow66.Cells.Add(this.gridCell716);
            this.gridRow66.Cells.Add(this.gridCell717);
            this.gridRow66.Cells.Add(this.gridCell718);
            this.gridRow66.Cells.Add(this.gridCell719);
            this.gridRow66.Cells.Add(this.gridCell720);
            this.gridRow66.Cells.Add(this.gridCell721);
            this.gridRow66.Cells.Add(this.gridCell722);
            this.gridRow66.Cells.Add(this.gridCell723);
            this.gridRow66.Cells.Add(this.gridCell724);
            this.gridRow66.Cells.Add(this.gridCell725);
            this.gridRow66.Cells.Add(this.gridCell726);
            // 
            // gridRow67
            // 
            this.gridRow67.Cells.Add(this.gridCell727);
            this.gridRow67.Cells.Add(this.gridCell728);
            this.gridRow67.Cells.Add(this.gridCell729);
            this.gridRow67.Cells.Add(this.gridCell730);
            this.gridRow67.Cells.Add(this.gridCell731);
            this.gridRow67.Cells.Add(this.gridCell732);
            this.gridRow67.Cells.Add(this.gridCell733);
            this.gridRow67.Cells.Add(this.gridCell734);
            this.gridRow67.Cells.Add(this.gridCell735);
            this.gridRow67.Cells.Add(this.gridCell736);
            this.gridRow67.Cells.Add(this.gridCell737);
            // 
            // gridRow68
            // 
            this.gridRow68.Cells.Add(this.gridCell738);
            this.gridRow68.Cells.Add(this.gridCell739);
            this.gridRow68.Cells.Add(this.gridCell740);
            this.gridRow68.Cells.Add(this.gridCell741);
            this.gridRow68.Cells.Add(this.gridCell742);
            this.gridRow68.Cells.Add(this.gridCell743);
            this.gridRow68.Cells.Add(this.gridCell744);
            this.gridRow68.Cells.Add(this.gridCell745);
            this.gridRow68.Cells.Add(this.gridCell746);
            this.gridRow68.Cells.Add(this.gridCell747);
            this.gridRow68.Cells.Add(this.gridCell748);
            // 
            // gridRow69
            // 
            this.gridRow69.Cells.Add(this.gridCell749);
            this.gridRow69.Cells.Add(this.gridCell750);
            this.gridRow69.Cells.Add(this.gridCell751);
            this.gridRow69.Cells.Add(this.gridCell752);
            this.gridRow69.Cells.Add(this.gridCell753);
            this.gridRow69.Cells.Add(this.gridCell754);
            this.gridRow69.Cells.Add(this.gridCell755);
            this.gridRow69.Cells.Add(this.gridCell756);
            this.gridRow69.Cells.Add(this.gridCell757);
            this.gridRow69.Cells.Add(this.gridCell758);
            this.gridRow69.Cells.Add(this.gridCell759);
            // 
            // gridRow70
            // 
            this.gridRow70.Cells.Add(this.gridCell760);
            this.gridRow70.Cells.Add(this.gridCell761);
            this.gridRow70.Cells.Add(this.gridCell762);
            this.gridRow70.Cells.Add(this.gridCell763);
            this.gridRow70.Cells.Add(this.gridCell764);
            this.gridRow70.Cells.Add(this.gridCell765);
            this.gridRow70.Cells.Add(this.gridCell766);
            this.gridRow70.Cells.Add(this.gridCell767);
            this.gridRow70.Cells.Add(this.gridCell768);
            this.gridRow70.Cells.Add(this.gridCell769);
            this.gridRow70.Cells.Add(this.gridCell770);
            // 
            // gridRow71
            // 
            this.gridRow71.Cells.Add(this.gridCell771);
            this.gridRow71.Cells.Add(this.gridCell772);
            this.gridRow71.Cells.Add(this.gridCell773);
            this.gridRow71.Cells.Add(this.gridCell774);
            this.gridRow71.Cells.Add(this.gridCell775);
            this.gridRow71.Cells.Add(this.gridCell776);
            this.gridRow71.Cells.Add(this.gridCell777);
            this.gridRow71.Cells.Add(this.gridCell778);
            this.gridRow71.Cells.Add(this.gridCell779);
            this.gridRow71.Cells.Add(this.gridCell780);
            this.gridRow71.Cells.Add(this.gridCell781);
            // 
            // gridRow72
            // 
            this.gridRow72.Cells.Add(this.gridCell782);
            this.gridRow72.Cells.Add(this.gridCell783);
            this.gridRow72.Cells.Add(this.gridCell784);
            this.gridRow72.Cells.Add(this.gridCell785);
            this.gridRow72.Cells.Add(this.gridCell786);
            this.gridRow72.Cells.Add(this.gridCell787);
            this.gridRow72.Cells.Add(this.gridCell788);
            this.gridRow72.Cells.Add(this.gridCell789);
            this.gridRow72.Cells.Add(this.gridCell790);
            this.gridRow72.Cells.Add(this.gridCell791);
            this.gridRow72.Cells.Add(this.gridCell792);
            // 
            // gridRow73
            // 
            this.gridRow73.Cells.Add(this.gridCell793);
            this.gridRow73.Cells.Add(this.gridCell794);
            this.gridRow73.Cells.Add(this.gridCell795);
            this.gridRow73.Cells.Add(this.gridCell796);
            this.gridRow73.Cells.Add(this.gridCell797);
            this.gridRow73.Cells.Add(this.gridCell798);
            this.gridRow73.Cells.Add(this.gridCell799);
            this.gridRow73.Cells.Add(this.gridCell800);
            this.gridRow73.Cells.Add(this.gridCell801);
            this.gridRow73.Cells.Add(this.gridCell802);
            this.gridRow73.Cells.Add(this.gridCell803);
            // 
            // gridRow74
            // 
            this.gridRow74.Cells.Add(this.gridCell804);
            this.gridRow74.Cells.Add(this.gridCell805);
            this.gridRow74.Cells.Add(this.gridCell806);
            this.gridRow74.Cells.Add(this.gridCell807);
            this.gridRow74.Cells.Add(this.gridCell808);
            this.gridRow74.Cells.Add(this.gridCell809);
            this.gridRow74.Cells.Add(this.gridCell810);
            this.gridRow74.Cells.Add(this.gridCell811);
            this.gridRow74.Cells.Add(this.gridCell812);
            this.gridRow74.Cells.Add(this.gridCell813);
            this.gridRow74.Cells.Add(this.gridCell814);
            // 
            // gridRow75
            // 
            this.gridRow75.Cells.Add(this.gridCell815);
            this.gridRow75.Cells.Add(this.gridCell816);
            this.gridRow75.Cells.Add(this.gridCell817);
            this.gridRow75.Cells.Add(this.gridCell818);
            this.gridRow75.Cells.Add(this.gridCell819);
            this.gridRow75.Cells.Add(this.gridCell820);
            this.gridRow75.Cells.Add(this.gridCell821);
            this.gridRow75.Cells.Add(this.gridCell822);
            this.gridRow75.Cells.Add(this.gridCell823);
            this.gridRow75.Cells.Add(this.gridCell824);
            this.gridRow75.Cells.Add(this.gridCell825);
            // 
            // gridRow76
            // 
            this.gridRow76.Cells.Add(this.gridCell826);
            this.gridRow76.Cells.Add(this.gridCell827);
            this.gridRow76.Cells.Add(this.gridCell828);
            this.gridRow76.Cells.Add(this.gridCell829);
            this.gridRow76.Cells.Add(this.gridCell830);
            this.gridRow76.Cells.Add(this.gridCell831);
            this.gridRow76.Cells.Add(this.gridCell832);
            this.gridRow76.Cells.Add(this.gridCell833);
            this.gridRow76.Cells.Add(this.gridCell834);
            this.gridRow76.Cells.Add(this.gridCell835);
            this.gridRow76.Cells.Add(this.gridCell836);
            // 
            // gridRow77
            // 
            this.gridRow77.Cells.Add(this.gridCell837);
            this.gridRow77.Cells.Add(this.gridCell838);
            this.gridRow77.Cells.Add(this.gridCell839);
            this.gridRow77.Cells.Add(this.gridCell840);
            this.gridRow77.Cells.Add(this.gridCell841);
            this.gridRow77.Cells.Add(this.gridCell842);
            this.gridRow77.Cells.Add(this.gridCell843);
            this.gridRow77.Cells.Add(this.gridCell844);
            this.gridRow77.Cells.Add(this.gridCell845);
            this.gridRow77.Cells.Add(this.gridCell846);
            this.gridRow77.Cells.Add(this.gridCell847);
            // 
            // gridRow78
            // 
            this.gridRow78.Cells.Add(this.gridCell848);
            this.gridRow78.Cells.Add(this.gridCell849);
            this.gridRow78.Cells.Add(this.gridCell850);
            this.gridRow78.Cells.Add(this.gridCell851);
            this.gridRow78.Cells.Add(this.gridCell852);
            this.gridRow78.Cells.Add(this.gridCell853);
            this.gridRow78.Cells.Add(this.gridCell854);
            this.gridRow78.Cells.Add(this.gridCell855);
            this.gridRow78.Cells.Add(this.gridCell856);
            this.gridRow78.Cells.Add(this.gridCell857);
            this.gridRow78.Cells.Add(this.gridCell858);
            // 
            // gridRow79
            // 
            this.gridRow79.Cells.Add(this.gridCell859);
            this.gridRow79.Cells.Add(this.gridCell860);
            this.gridRow79.Cells.Add(this.gridCell861);
            this.gridRow79.Cells.Add(this.gridCell862);
            this.gridRow79.Cells.Add(this.gridCell863);
            this.gridRow79.Cells.Add(this.gridCell864);
            this.gridRow79.Cells.Add(this.gridCell865);
            this.gridRow79.Cells.Add(this.gridCell866);
            this.gridRow79.Cells.Add(this.gridCell867);
            this.gridRow79.Cells.Add(this.gridCell868);
            this.gridRow79.Cells.Add(this.gridCell869);
            // 
            // gridRow80
            // 
            this.gridRow80.Cells.Add(this.gridCell870);
            this.gridRow80.Cells.Add(this.gridCell871);
            this.gridRow80.Cells.Add(this.gridCell872);
            this.gridRow80.Cells.Add(this.gridCell873);
            this.gridRow80.Cells.Add(this.gridCell874);
            this.gridRow80.Cells.Add(this.gridCell875);
            this.gridRow80.Cells.Add(this.gridCell876);
            this.gridRow80.Cells.Add(this.gridCell877);
            this.gridRow80.Cells.Add(this.gridCell878);
            this.gridRow80.Cells.Add(this.gridCell879);
            this.gridRow80.Cells.Add(this.gridCell880);
            // 
            // FormConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 736);
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.numericUpDown3);
            this.Controls.Add(this.label20);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormConfig";
            this.Text = "FormConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfig_FormClosing);
            this.Load += new System.EventHandler(this.FormConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
