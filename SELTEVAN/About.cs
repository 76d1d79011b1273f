using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Help - About dialog: name and version of the DTM and of the device it serves,
    /// and the firmware versions of the connected device.
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        private MainDTM _MainDTMObj = null;
        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Label label_DTMName;
        private System.Windows.Forms.Label label_DTMVersion;
        private System.Windows.Forms.Label label_DTMVersionValue;
        private System.Windows.Forms.Label label_BuildDate;
        private System.Windows.Forms.Label label_BuildDateValue;
        private System.Windows.Forms.Label label_Vendor;
        private System.Windows.Forms.Label label_VendorValue;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.Label label_DeviceNameValue;
        private System.Windows.Forms.Label label_DeviceType;
        private System.Windows.Forms.Label label_DeviceTypeValue;
        private System.Windows.Forms.Label label_MainCPUVersion;
        private System.Windows.Forms.Label label_MainCPUVersionValue;
        private System.Windows.Forms.Label label_CompCPUVersion;
        private System.Windows.Forms.Label label_CompCPUVersionValue;
        private System.Windows.Forms.Button button_OK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public About(MainDTM MainDTMObj)
        {
            _MainDTMObj = MainDTMObj;
            InitializeComponent();

            // The logo file is Images/<CompanyLogo> under the installed path. new Bitmap throws if
            // that file cannot be loaded.
            OEMCustomizations oem = (OEMCustomizations)_MainDTMObj.GlobalData.OEMCustomizationsObj;
            pictureBox_Logo.Image = new Bitmap(_MainDTMObj.GlobalData.DTMInstalledPath + "/Images/" + oem.CompanyLogo);

            // Text comes before fonts. UpdateFonts resets the font on every control added in
            // InitializeComponent.
            UpdateDisplayText();
            UpdateFonts();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_DTMName = new System.Windows.Forms.Label();
            this.label_DTMVersion = new System.Windows.Forms.Label();
            this.label_DTMVersionValue = new System.Windows.Forms.Label();
            this.label_BuildDate = new System.Windows.Forms.Label();
            this.label_BuildDateValue = new System.Windows.Forms.Label();
            this.label_Vendor = new System.Windows.Forms.Label();
            this.label_VendorValue = new System.Windows.Forms.Label();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.label_DeviceNameValue = new System.Windows.Forms.Label();
            this.label_DeviceType = new System.Windows.Forms.Label();
            this.label_DeviceTypeValue = new System.Windows.Forms.Label();
            this.label_MainCPUVersion = new System.Windows.Forms.Label();
            this.label_MainCPUVersionValue = new System.Windows.Forms.Label();
            this.label_CompCPUVersion = new System.Windows.Forms.Label();
            this.label_CompCPUVersionValue = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Location = new System.Drawing.Point(16, 16);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(120, 60);
            this.pictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.TabStop = false;
            // 
            // label_DTMName
            // 
            this.label_DTMName.Location = new System.Drawing.Point(152, 16);
            this.label_DTMName.Name = "label_DTMName";
            this.label_DTMName.Size = new System.Drawing.Size(264, 40);
            // 
            // label_DTMVersion
            // 
            this.label_DTMVersion.Location = new System.Drawing.Point(16, 96);
            this.label_DTMVersion.Name = "label_DTMVersion";
            this.label_DTMVersion.Size = new System.Drawing.Size(180, 18);
            // 
            // label_DTMVersionValue
            // 
            this.label_DTMVersionValue.Location = new System.Drawing.Point(200, 96);
            this.label_DTMVersionValue.Name = "label_DTMVersionValue";
            this.label_DTMVersionValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_BuildDate
            // 
            this.label_BuildDate.Location = new System.Drawing.Point(16, 120);
            this.label_BuildDate.Name = "label_BuildDate";
            this.label_BuildDate.Size = new System.Drawing.Size(180, 18);
            // 
            // label_BuildDateValue
            // 
            this.label_BuildDateValue.Location = new System.Drawing.Point(200, 120);
            this.label_BuildDateValue.Name = "label_BuildDateValue";
            this.label_BuildDateValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_Vendor
            // 
            this.label_Vendor.Location = new System.Drawing.Point(16, 144);
            this.label_Vendor.Name = "label_Vendor";
            this.label_Vendor.Size = new System.Drawing.Size(180, 18);
            // 
            // label_VendorValue
            // 
            this.label_VendorValue.Location = new System.Drawing.Point(200, 144);
            this.label_VendorValue.Name = "label_VendorValue";
            this.label_VendorValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_DeviceName
            // 
            this.label_DeviceName.Location = new System.Drawing.Point(16, 176);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Size = new System.Drawing.Size(180, 18);
            // 
            // label_DeviceNameValue
            // 
            this.label_DeviceNameValue.Location = new System.Drawing.Point(200, 176);
            this.label_DeviceNameValue.Name = "label_DeviceNameValue";
            this.label_DeviceNameValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_DeviceType
            // 
            this.label_DeviceType.Location = new System.Drawing.Point(16, 200);
            this.label_DeviceType.Name = "label_DeviceType";
            this.label_DeviceType.Size = new System.Drawing.Size(180, 18);
            // 
            // label_DeviceTypeValue
            // 
            this.label_DeviceTypeValue.Location = new System.Drawing.Point(200, 200);
            this.label_DeviceTypeValue.Name = "label_DeviceTypeValue";
            this.label_DeviceTypeValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_MainCPUVersion
            // 
            this.label_MainCPUVersion.Location = new System.Drawing.Point(16, 224);
            this.label_MainCPUVersion.Name = "label_MainCPUVersion";
            this.label_MainCPUVersion.Size = new System.Drawing.Size(180, 18);
            // 
            // label_MainCPUVersionValue
            // 
            this.label_MainCPUVersionValue.Location = new System.Drawing.Point(200, 224);
            this.label_MainCPUVersionValue.Name = "label_MainCPUVersionValue";
            this.label_MainCPUVersionValue.Size = new System.Drawing.Size(216, 18);
            // 
            // label_CompCPUVersion
            // 
            this.label_CompCPUVersion.Location = new System.Drawing.Point(16, 248);
            this.label_CompCPUVersion.Name = "label_CompCPUVersion";
            this.label_CompCPUVersion.Size = new System.Drawing.Size(180, 18);
            // 
            // label_CompCPUVersionValue
            // 
            this.label_CompCPUVersionValue.Location = new System.Drawing.Point(200, 248);
            this.label_CompCPUVersionValue.Name = "label_CompCPUVersionValue";
            this.label_CompCPUVersionValue.Size = new System.Drawing.Size(216, 18);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(328, 288);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(88, 24);
            this.button_OK.TabIndex = 0;
            // 
            // About
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(432, 328);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.button_OK,
                                                                          this.label_CompCPUVersionValue,
                                                                          this.label_CompCPUVersion,
                                                                          this.label_MainCPUVersionValue,
                                                                          this.label_MainCPUVersion,
                                                                          this.label_DeviceTypeValue,
                                                                          this.label_DeviceType,
                                                                          this.label_DeviceNameValue,
                                                                          this.label_DeviceName,
                                                                          this.label_VendorValue,
                                                                          this.label_Vendor,
                                                                          this.label_BuildDateValue,
                                                                          this.label_BuildDate,
                                                                          this.label_DTMVersionValue,
                                                                          this.label_DTMVersion,
                                                                          this.label_DTMName,
                                                                          this.pictureBox_Logo});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Screen value of a parameter of the dataset, or an empty text.
        /// </summary>
        private string GetConfigValue(string paramName)
        {
            // The "as" cast gives null for a missing entry or a different type. Either case, or a
            // null screen value, shows as empty text.
            BaseConfigParam param = _MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", paramName) as BaseConfigParam;
            return (param != null && param.ScreenVal != null) ? param.ScreenVal : string.Empty;
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language; also
        /// takes the versions of the device last read.
        /// </summary>
        public void UpdateDisplayText()
        {
            OEMCustomizations oem = (OEMCustomizations)_MainDTMObj.GlobalData.OEMCustomizationsObj;
            // All captions come from GlobalHashTable, so calling this again after a language
            // change relabels the form.
            this.Text = GlobalHashTable.GetString("ABOUT");
            this.label_DTMName.Text = oem.DTMName;
            this.label_DTMVersion.Text = GlobalHashTable.GetString("About.DTMVersion");
            this.label_DTMVersionValue.Text = oem.DTMVersion;
            this.label_BuildDate.Text = GlobalHashTable.GetString("About.BuildDate");
            this.label_BuildDateValue.Text = oem.DTMBuildDate;
            this.label_Vendor.Text = GlobalHashTable.GetString("About.Vendor");
            this.label_VendorValue.Text = oem.Vendor;
            this.label_DeviceName.Text = GlobalHashTable.GetString("About.DeviceName");
            this.label_DeviceNameValue.Text = oem.DeviceName;
            this.label_DeviceType.Text = GlobalHashTable.GetString("About.DeviceType");
            this.label_DeviceTypeValue.Text = oem.DeviceTypeInformation;
            this.label_MainCPUVersion.Text = GlobalHashTable.GetString("About.MainCPUVersion");
            // The firmware texts are whatever ConfigData holds, so they stay empty until a read
            // has filled them. The parameter names must match the dataset exactly.
            this.label_MainCPUVersionValue.Text = GetConfigValue("MainCPU_Active_FirmwareVer");
            this.label_CompCPUVersion.Text = GlobalHashTable.GetString("About.CompCPUVersion");
            this.label_CompCPUVersionValue.Text = GetConfigValue("CompCPU_ActiveFirmwareVer");
            this.button_OK.Text = GlobalHashTable.GetString("MISC_OK");
        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        public void UpdateFonts()
        {
            // The DTM name is the only 13pt bold text. The loop skips it so that it keeps that
            // font. The loop only reaches direct children of the form, and all controls here are
            // direct children.
            this.label_DTMName.Font = new Font("Arial", 13, FontStyle.Bold);
            foreach (Control control in this.Controls)
            {
                if (control != label_DTMName)
                    control.Font = new Font("Arial", 10, FontStyle.Regular);
            }
        }
    }
}
