/*
 * Lets the user create or edit one gift voucher record, held in the giftcert field. FormInit picks
 * that record (the caller's object in Edit mode) and fills the tax list. RefreshData copies the
 * record into the controls, and InputsValid copies the controls back into it before checking it.
 * Save then inserts or updates giftcert as InputsValid last filled it, so it depends on that
 * validation having run first.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.Extension.PluginManager;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic.Utils;

namespace Garrorio.Studio.Plugin.Settings.Forms
{
    public partial class frmGiftCertificateEntry : Studio.UI.Forms.frmBaseDialog
    {
        private TaxUtils cutils = new TaxUtils();
        private GiftCertificate giftcert = new GiftCertificate();

        public frmGiftCertificateEntry()
        {
            InitializeComponent();
            // Set after InitializeComponent, this replaces the designer's Font scaling so the
            // fixed pixel layout is not rescaled.
            AutoScaleMode = AutoScaleMode.None;
        }

        protected override void FormInit()
        {
            SetTitle("Gift Voucher");
            // In Edit mode the caller's voucher object becomes the one edited and saved; in
            // New mode a new one is used.
            if (Mode == FormMode.Edit)
                giftcert = (GiftCertificate)InputParameter;
            cutils.RefreshCombo(cmbTax);
        }

        protected override void RefreshData()
        {
            if (Mode == FormMode.Edit)
            {
                SetEntityToUI(giftcert);
                chkReqTrackingNumber.Checked = giftcert.TrackingNumberRequired;
                cutils.SetComboBoxItem(cmbTax, giftcert.Tax);
            }
            // Runs in both modes, so a new voucher starts with the range boxes disabled because
            // the tracking box starts unchecked.
            LockRangeUI();
        }

        protected override bool InputsValid()
        {
            base.TrimAll();

            SetUIToEntity(giftcert);

            //Get the checkboxes default value to entity
            giftcert.Tax = cutils.GetSelectedTax(cmbTax);
            giftcert.Active = chkActive.Checked;
            giftcert.TrackingNumberRequired = chkReqTrackingNumber.Checked;

            #region name unique validation

            // The probe carries the typed name with the edited record's Id, and Mode is passed
            // too, so the name check can tell this record apart from others.
            GiftCertificate uniqueNameGiftCertCheck = new GiftCertificate();
            uniqueNameGiftCertCheck.Name = txtName.Text;
            uniqueNameGiftCertCheck.Id = giftcert.Id;
            Studio.UI.UIUtils.GetInteractBackInterface().SetIsExistValidator<GiftCertificateDA, GiftCertificate>(uniqueNameGiftCertCheck, "Name", Mode);

            #endregion

            bool result = Studio.UI.UIUtils.GetInteractBackInterface().ValidateEntity<GiftCertificate>(giftcert);
            if (!result)
                return false;

            //range value comparations
            if (chkReqTrackingNumber.Checked)
            {
                // Strict comparison, so equal values fail: start 100 with end 100 is rejected,
                // while end 101 passes. The range is checked only when tracking is required.
                if (!(txtRangeStart.GetIntegerValue() < txtRangeEnd.GetIntegerValue()))
                {
                    Studio.UI.UIUtils.GetInteractBackInterface().Warn("The Range End should be greater than Range Start!");
                    txtRangeEnd.Focus();
                    return false;
                }
            }

            return true;
        }

        protected override bool Save()
        {
            if (Mode == FormMode.New)
                return (new GiftCertificateDA(ConfigUtils.GetSession())).Insert(giftcert);

            if (Mode == FormMode.Edit)
            {
                return (new GiftCertificateDA(ConfigUtils.GetSession())).Update(giftcert);
            }

            // Any mode other than New or Edit saves nothing.
            return false;
        }

        private void chkReqTrackingNumber_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or clearing the tracking box enables or disables both range boxes at once.
            LockRangeUI();
        }

        private void LockRangeUI()
        {
            txtRangeStart.Enabled = chkReqTrackingNumber.Checked;
            txtRangeEnd.Enabled = chkReqTrackingNumber.Checked;
        }
    }
}
