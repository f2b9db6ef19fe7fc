/*
 * Lays out a group box with two labelled text boxes bound to the GroupID and DocID columns of the
 * ProcParam view, which Transaction loads from the adapter's parameter table and whose row rule
 * disables both columns.
 */
namespace Erp.UI.Proc.APPIVoidingPost
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice;
    using Ice.Lib;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.Validation;
    using Ice.UI.FormFunctions;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;

    /// <summary>
    /// Contains functionality for the primary UI panel.
    /// Controls dock on this panel.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Controls
        public Ice.Lib.Framework.EpiTextBox txtGroupID;
        private Ice.Lib.Framework.EpiLabel lblGroupID;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtDoc;
        private Ice.Lib.Framework.EpiLabel lblDoc;
        #endregion

        private System.ComponentModel.Container components;
        
        public DetailPanel()
        {
            // This call is required by the Windows Form Designer
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Each label starts at x 78 and is 88 wide, ending at 166, so its text box at x 168 sits 2
        /// pixels to the right. lblDoc is hidden while txtDoc stays visible.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.txtGroupID = new Ice.Lib.Framework.EpiTextBox();
            this.lblGroupID = new Ice.Lib.Framework.EpiLabel();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtDoc = new Ice.Lib.Framework.EpiTextBox();
            this.lblDoc = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtGroupID
            // 
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.txtGroupID.Appearance = appearance3;
            this.txtGroupID.AutoSize = false;
            this.txtGroupID.DBColumn = "GroupID";
            this.txtGroupID.EpiBinding = "ProcParam.GroupID";
            this.txtGroupID.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtGroupID.EpiLabel = "lblGroupID";
            this.txtGroupID.Location = new System.Drawing.Point(168, 18);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(136, 20);
            this.txtGroupID.TabIndex = 1;
            // 
            // lblGroupID
            // 
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.lblGroupID.Appearance = appearance4;
            this.lblGroupID.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblGroupID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblGroupID.Location = new System.Drawing.Point(78, 18);
            this.lblGroupID.Name = "lblGroupID";
            this.lblGroupID.Size = new System.Drawing.Size(88, 20);
            this.lblGroupID.TabIndex = 0;
            resources.ApplyResources(this.lblGroupID, "lblGroupID");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtDoc);
            this.grpFilter.Controls.Add(this.lblDoc);
            this.grpFilter.Controls.Add(this.txtGroupID);
            this.grpFilter.Controls.Add(this.lblGroupID);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 6);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(402, 85);
            this.grpFilter.TabIndex = 81;
            // 
            // txtDoc
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.txtDoc.Appearance = appearance1;
            this.txtDoc.AutoSize = false;
            this.txtDoc.DBColumn = "DocID";
            this.txtDoc.EpiBinding = "ProcParam.DocID";
            this.txtDoc.EpiGuid = "f55b0359-cae7-40b3-a918-36172914ec22";
            this.txtDoc.EpiLabel = "lblDoc";
            this.txtDoc.Location = new System.Drawing.Point(168, 44);
            this.txtDoc.Name = "txtDoc";
            this.txtDoc.Size = new System.Drawing.Size(136, 20);
            this.txtDoc.TabIndex = 3;
            // 
            // lblDoc
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.lblDoc.Appearance = appearance2;
            this.lblDoc.EpiGuid = "cf56c78d-f6e6-4c87-9b40-294e34d95428";
            this.lblDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDoc.Location = new System.Drawing.Point(78, 44);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(88, 20);
            this.lblDoc.TabIndex = 2;
            resources.ApplyResources(this.lblDoc, "lblDoc");
            this.lblDoc.Visible = false;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(414, 97);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDoc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
