/*
 * Edits the global configuration-password settings on a copy of the global data row and pushes
 * them back only when the dialog closes with OK. The constructor wraps the live row as
 * ltyGlobalActual and a copied table's row as the sandbox, and every edit goes through the
 * ltyGlobal property to that sandbox. updateConfigurationPasswordUi redraws the controls from the
 * sandbox and rewires the text-box handlers. Typing in the password box stores a base64 PBKDF2
 * hash rather than the plain text. Check boxes set the access bits. OnClosing hashes any
 * still-plain password and merges the sandbox's single changed row into the live table.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Security.Cryptography;

using static Liberty.RadioDBCEDataSet;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
	public partial class FormConfigurationPassword : System.Windows.Forms.Form
	{
	  /// <summary>
	  /// Every read and write in this form goes through this property, so all edits hit the copied
	  /// table, not the live row.
	  /// </summary>
	  ltyGlobal ltyGlobal
	  {
	    get { return this.ltyGlobalSandbox; }
	  }

	  /// <summary>
	  /// Must equal the designer's "Yes" combo item, since both the active test and booleanToYesNo
	  /// compare against it.
	  /// </summary>
	  private const String PASSWORD_ACTIVE_ENABLED_STR = "Yes";

		public FormConfigurationPassword (ltyDBManager dbManager)
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();

			this.CenterToParent();

      this.userSetPassword = false;

      // Accepting changes on the live table first means the later merge starts from a clean row
      // state.
      this.ltyGlobalActual = new ltyGlobal((TableGlobalRow)dbManager.GetCurrentObjectOfType(ltyObjectManager.E_Object_t.E_Global).DataRow );
      this.ltyGlobalActual.DataRow.Table.AcceptChanges();

      // The copy is detached from the live row, and AcceptChanges makes it unmodified so that
      // GetChanges in OnClosing returns only this dialog's edits.
      DataTable globalTbl = ((TableGlobalDataTable)dbManager.GetCurrentObjectOfType(ltyObjectManager.E_Object_t.E_Global).DataRow.Table).Copy();
      globalTbl.AcceptChanges();

      this.ltyGlobalSandbox = new ltyGlobal((TableGlobalRow)globalTbl.Rows[0]);


      this.linkLabelChangeConfigurationPassword.LinkClicked +=
        new LinkLabelLinkClickedEventHandler(linkLabelChangeConfigurationPassword_LinkClicked);

      // An already-active password counts as both configured and hashed. Its text boxes stay
      // hidden behind the change link, and OnClosing will not hash it again.
      this.passwordHasBeenHashed = this.passwordConfigured = ltyGlobal.configurationPasswordActive;
      this.updateConfigurationPasswordUi();
		}

    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);

      if (this.DialogResult == DialogResult.OK)
      {
        // Covers a password enabled through enableConfigurationPassword but never typed over: the
        // stored value is still plain text, so it is hashed here with the same salt and 32-byte
        // length as the TextChanged path.
        if (ltyGlobal.configurationPasswordActive == true &&
            this.passwordHasBeenHashed == false)
        {
          Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(this.ltyGlobal.configurationPassword, ltyGlobalConfig.gcCpSaltArray);
          this.ltyGlobal.configurationPassword = Convert.ToBase64String(pbkdf2.GetBytes(32));
        }

        DataTable changedValues = this.ltyGlobal.DataRow.Table.GetChanges();

        // Only a single changed row is merged. If nothing changed, GetChanges returns null and the
        // live table is left as it was.
        if (changedValues != null && changedValues.Rows.Count == 1)
        {
          // Passing false as preserveChanges lets the sandbox values overwrite the live row's
          // current values.
          this.ltyGlobalActual.DataRow.Table.Merge(changedValues, false);
        }
      }
    }

    protected override void OnValidating(CancelEventArgs e)
    {
      base.OnValidating(e);

      // This form-level check is in addition to the per-box handlers. It cancels validation and
      // disables OK when the two boxes differ or when no access option is checked.
      if (this.comboBoxConfigurationPasswordActive.Text == PASSWORD_ACTIVE_ENABLED_STR &&
          this.textBoxConfigurationPasswordConfirmation.Text != this.textBoxConfigurationPassword.Text)
      {
        this.errorProvider.SetError(this.textBoxConfigurationPasswordConfirmation, "Configuration Password does not match.");
        e.Cancel = true;
      }

      // Open, Upload, Download
      if (!(this.checkBoxConfigurationPasswordDownload.Checked || this.checkBoxConfigurationPasswordOpen.Checked ||
          this.checkBoxConfigurationPasswordUpload.Checked))
      {
        this.errorProvider.SetError(this.labelAppliesTo, "At least 1 must be checked.");
        e.Cancel = true;
      }

      this.buttonOk.Enabled = !e.Cancel;
    }

    void comboBoxConfigurationPasswordActive_SelectionChangeCommitted (object sender, System.EventArgs e)
    {
      // Skips reselecting the current state, so choosing "Yes" again does not reset an existing
      // password to the default.
      if (this.ltyGlobal.configurationPasswordActive ==
        (this.comboBoxConfigurationPasswordActive.Text == PASSWORD_ACTIVE_ENABLED_STR))
      {
        return;
      }

      this.enableConfigurationPassword(
        this.comboBoxConfigurationPasswordActive.Text == PASSWORD_ACTIVE_ENABLED_STR);
    }

    private void enableConfigurationPassword (bool enable)
    {
      // A freshly enabled password is shown unmasked; the first keystroke in either box re-masks
      // it.
      this.configurationPasswordIsDefault = enable;
      this.ltyGlobal.configurationPasswordActive = enable;

      if (enable == true)
      {
        // This default is eight characters, exactly cpMin, so it passes the length check. Leaving
        // passwordHasBeenHashed false makes OnClosing hash it if the user never types.
        this.ltyGlobal.configurationPassword = "00000000";
        this.passwordConfigured = false;
        this.userSetPassword = true;
        this.passwordHasBeenHashed = false;
      }
      else
      {
        // Disabling restores all three access bits, so the flags are never none while no password
        // is active.
        this.ltyGlobal.configurationPasswordFlags =
          ltyGlobal.ConfigurationPasswordFlags.open | ltyGlobal.ConfigurationPasswordFlags.upload |
          ltyGlobal.ConfigurationPasswordFlags.download;

        this.ltyGlobal.configurationPassword = "";
      }

      this.updateConfigurationPasswordUi();
    }

    private void updateConfigurationPasswordUi ()
    {
      bool en = this.ltyGlobal.configurationPasswordActive;

      // Removing the handlers before the text boxes are filled keeps that assignment from firing
      // TextChanged, which would hash the displayed value again. Removing before adding also keeps
      // repeated calls from stacking duplicate subscriptions.
      this.textBoxConfigurationPassword.TextChanged -=
        new System.EventHandler(this.textBoxConfigurationPassword_TextChanged);

      this.textBoxConfigurationPasswordConfirmation.TextChanged -=
        new System.EventHandler(this.textBoxConfigurationPassword_TextChanged);

      this.textBoxConfigurationPasswordConfirmation.Leave -=
        new System.EventHandler(this.textBoxConfigurationPasswordConfirmation_Leave);

      this.textBoxConfigurationPassword.Validating -=
        new System.ComponentModel.CancelEventHandler(this.textBoxConfigurationPassword_Validating);

      this.textBoxConfigurationPasswordConfirmation.Validating -=
        new System.ComponentModel.CancelEventHandler(this.textBoxConfigurationPasswordConfirmation_Validating);

      this.textBoxConfigurationPassword.Leave -=
        new System.EventHandler(this.textBoxConfigurationPassword_Leave);

      this.textBoxConfigurationPassword.PasswordChar =
        this.textBoxConfigurationPasswordConfirmation.PasswordChar =
        (this.configurationPasswordIsDefault == true) ? '\0' : '*';

      this.linkLabelChangeConfigurationPassword.Visible = this.passwordConfigured;

      // The text boxes and their labels show only when a password is active and not yet
      // configured. A configured password shows only the change link, placed over the same spot.
      this.textBoxConfigurationPassword.Visible =
        this.textBoxConfigurationPasswordConfirmation.Visible =
        this.labelPassword.Visible = this.labelRetypePassword.Visible =
        this.labelPasswordLength.Visible = (this.passwordConfigured == true) ? false : en;

      if (en == false)
      {
        this.textBoxConfigurationPassword.Visible = this.textBoxConfigurationPasswordConfirmation.Visible = en;
        this.labelPassword.Visible = this.labelRetypePassword.Visible = this.labelPasswordLength.Visible = en;

        this.linkLabelChangeConfigurationPassword.Visible = false;
      }

      // Both boxes receive the same stored value, so the match check passes right after a redraw.
      this.textBoxConfigurationPassword.Text = this.textBoxConfigurationPasswordConfirmation.Text = this.ltyGlobal.configurationPassword;

      this.comboBoxConfigurationPasswordActive.Text = booleanToYesNo(en);

      ltyGlobal.ConfigurationPasswordFlags configurationPasswordFlags = this.ltyGlobal.configurationPasswordFlags;

      // Setting Checked can raise CheckedChanged, which writes the same bit back to the flags and
      // revalidates with errors shown.
      this.checkBoxConfigurationPasswordDownload.Checked =
        (configurationPasswordFlags & ltyGlobal.ConfigurationPasswordFlags.download) ==
        ltyGlobal.ConfigurationPasswordFlags.download;

      this.checkBoxConfigurationPasswordUpload.Checked =
        (configurationPasswordFlags & ltyGlobal.ConfigurationPasswordFlags.upload) ==
        ltyGlobal.ConfigurationPasswordFlags.upload;

      this.checkBoxConfigurationPasswordOpen.Checked =
        (configurationPasswordFlags & ltyGlobal.ConfigurationPasswordFlags.open) ==
        ltyGlobal.ConfigurationPasswordFlags.open;

      this.checkBoxConfigurationPasswordDownload.Enabled = this.checkBoxConfigurationPasswordOpen.Enabled =
        this.checkBoxConfigurationPasswordUpload.Enabled = en;

      bool isValid = true;

      if (en == true)
      {
        this.textBoxConfigurationPassword.TextChanged +=
          new System.EventHandler(this.textBoxConfigurationPassword_TextChanged);

        this.textBoxConfigurationPasswordConfirmation.TextChanged +=
          new System.EventHandler(this.textBoxConfigurationPassword_TextChanged);

        this.textBoxConfigurationPasswordConfirmation.Leave +=
          new System.EventHandler(this.textBoxConfigurationPasswordConfirmation_Leave);

        this.textBoxConfigurationPassword.Validating +=
          new System.ComponentModel.CancelEventHandler(this.textBoxConfigurationPassword_Validating);

        this.textBoxConfigurationPasswordConfirmation.Validating +=
          new System.ComponentModel.CancelEventHandler(this.textBoxConfigurationPasswordConfirmation_Validating);

        this.textBoxConfigurationPassword.Leave +=
          new System.EventHandler(this.textBoxConfigurationPassword_Leave);

        // Validation runs without error icons, so opening the dialog only colours invalid fields
        // and sets OK.
        isValid &= this.isValid(false);
      }
      else
      {
        this.textBoxConfigurationPassword.ForeColor = Color.Black;
        this.errorProvider.SetError(this.textBoxConfigurationPassword, null);
        this.errorProvider.SetError(this.textBoxConfigurationPasswordConfirmation, null);
      }

      this.buttonOk.Enabled = isValid;
    }

    private bool isValid(bool showErrorProvider)
    {
      bool valid = true;

      // The &= operator does not short-circuit, so all three validators run and each updates its
      // colour and error state even after an earlier one fails.
      valid &= this.validateConfigurationPasswordMatch(showErrorProvider);
      valid &= this.validateConfigurationPasswordLength(showErrorProvider);
      valid &= this.configurationPasswordFlagsValid(showErrorProvider);

      return valid;
    }

    private void textBoxConfigurationPassword_TextChanged (object sender, System.EventArgs e)
    {
      this.textBoxConfigurationPassword.PasswordChar =
        this.textBoxConfigurationPasswordConfirmation.PasswordChar = '*';

      bool isValid = true;

      // Only the password box updates the stored value. Each keystroke re-hashes the whole current
      // text, so the sandbox always holds the hash of what is shown. The confirmation box only
      // triggers revalidation.
      if (sender == this.textBoxConfigurationPassword)
      {
        this.ltyGlobal.configurationPassword = this.textBoxConfigurationPassword.Text;
        Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(this.ltyGlobal.configurationPassword, ltyGlobalConfig.gcCpSaltArray);
        this.ltyGlobal.configurationPassword = Convert.ToBase64String(pbkdf2.GetBytes(32));

        this.passwordHasBeenHashed = true;
        this.userSetPassword = true;
      }

      isValid &= this.isValid(false);

			this.buttonOk.Enabled = isValid;
    }

    /// <summary>
    /// Leaving a box shows error icons. The Validating handlers below recompute state quietly and
    /// never cancel focus changes.
    /// </summary>
    private void textBoxConfigurationPassword_Leave (object sender, System.EventArgs e)
    {
      this.validateConfigurationPasswordMatch(true);
      this.validateConfigurationPasswordLength(true);
    }

    private void textBoxConfigurationPasswordConfirmation_Leave (object sender, System.EventArgs e)
    {
      this.validateConfigurationPasswordMatch(true);
    }

    private void textBoxConfigurationPassword_Validating (object sender, CancelEventArgs e)
    {
      this.validateConfigurationPasswordLength(false);
    }

    private void textBoxConfigurationPasswordConfirmation_Validating (object sender, CancelEventArgs e)
    {
      this.validateConfigurationPasswordMatch(false);
    }

    private bool validateConfigurationPasswordLength (bool showErrorProvider)
    {
      const int cpMin = 8;
      const int cpMax = 16;

      bool valid = true;

      // The length rule is skipped while the box is hidden, for example when a configured password
      // shows only the change link. Example: 7 characters fails, while 8 or 16 pass; the
      // designer's MaxLength of 16 blocks longer typed input.
      if (this.textBoxConfigurationPassword.Visible == true &&
          (this.textBoxConfigurationPassword.Text.Length < cpMin || this.textBoxConfigurationPassword.Text.Length > cpMax))
      {
        if (showErrorProvider == true)
        {
          this.errorProvider.SetError(this.textBoxConfigurationPassword,
            "Configuration Password must be between " + cpMin + " and " + cpMax + " characters in length!");
        }

        this.textBoxConfigurationPassword.ForeColor = Color.Red;

        valid = false;
      }
      else
      {
        this.errorProvider.SetError(this.textBoxConfigurationPassword, String.Empty);
        this.textBoxConfigurationPassword.ForeColor = Color.Black;
      }

      return valid;
    }

    private bool validateConfigurationPasswordMatch (bool showErrorProvider)
    {
      bool valid = true;

      // This is a plain ordinal string comparison of the two boxes, so case and whitespace count.
      if (this.textBoxConfigurationPasswordConfirmation.Text != this.textBoxConfigurationPassword.Text)
      {
        if (showErrorProvider == true)
        {
          this.errorProvider.SetError(this.textBoxConfigurationPasswordConfirmation, "Configuration Password does not match.");
        }

        this.textBoxConfigurationPasswordConfirmation.ForeColor = Color.Red;

        valid = false;
      }
      else
      {
        // An existing error is cleared only when one is present, and the text colour is reset in
        // every case.
        if (String.IsNullOrEmpty(this.errorProvider.GetError(this.textBoxConfigurationPasswordConfirmation)) == false)
        {
          this.errorProvider.SetError(this.textBoxConfigurationPasswordConfirmation, null);
        }

        this.textBoxConfigurationPasswordConfirmation.ForeColor = Color.Black;
      }

      return valid;
    }

    private void checkBoxConfigurationPasswordOpen_CheckedChanged (object sender, EventArgs e)
    {
      this.enableConfigurationPasswordFlag(ltyGlobal.ConfigurationPasswordFlags.open,
        ((CheckBox)sender).Checked);
    }

    private void checkBoxConfigurationPasswordUpload_CheckedChanged (object sender, EventArgs e)
    {
      this.enableConfigurationPasswordFlag(ltyGlobal.ConfigurationPasswordFlags.upload,
        ((CheckBox)sender).Checked);
    }

    private void checkBoxConfigurationPasswordDownload_CheckedChanged (object sender, EventArgs e)
    {
      this.enableConfigurationPasswordFlag(ltyGlobal.ConfigurationPasswordFlags.download,
        ((CheckBox)sender).Checked);
    }

    private void enableConfigurationPasswordFlag (ltyGlobal.ConfigurationPasswordFlags flag, bool enabled)
    {
      // Example: with open|upload set, unchecking Upload clears that bit and leaves open.
      ltyGlobal.ConfigurationPasswordFlags flags = this.ltyGlobal.configurationPasswordFlags;

      if (enabled == true)
      {
        flags |= flag;
      }
      else
      {
        flags &= ~flag;
      }

      this.ltyGlobal.configurationPasswordFlags = flags;

			// Unlike the text-box path, a change here shows error icons immediately.
			this.buttonOk.Enabled = this.isValid(true);
    }

    private bool configurationPasswordFlagsValid (bool showErrorProvider)
    {
      ltyGlobal.ConfigurationPasswordFlags configurationPasswordFlags = this.ltyGlobal.configurationPasswordFlags;

      // The error icon is attached to the Upload box, the right-most check box, whichever option
      // was cleared last.
      if (configurationPasswordFlags == ltyGlobal.ConfigurationPasswordFlags.none)
      {
        if (showErrorProvider == true)
        {
          this.errorProvider.SetError(this.checkBoxConfigurationPasswordUpload,
            "At least option must be checked.");
        }
      }
      else
      {
        this.errorProvider.SetError(this.checkBoxConfigurationPasswordUpload, null);
      }

      return configurationPasswordFlags != ltyGlobal.ConfigurationPasswordFlags.none;
    }

    private static String booleanToYesNo (bool value)
    {
      return (value == false) ? "No" : PASSWORD_ACTIVE_ENABLED_STR;
    }

    private void linkLabelChangeConfigurationPassword_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Clearing passwordConfigured before enabling makes the redraw show the text boxes, which
      // enableConfigurationPassword has loaded with the unmasked default.
      this.passwordConfigured = false;
      this.enableConfigurationPassword(true);
    }

    /// <summary>
    /// Set once the user enables a password or types one. Callers can read it to see whether this
    /// dialog touched the password.
    /// </summary>
    public bool userSetPassword { get; internal set; }

    /// <summary>
    /// This wraps the live row, and it is written only by the merge in OnClosing.
    /// </summary>
    private ltyGlobal ltyGlobalActual = null;
    private ltyGlobal ltyGlobalSandbox = null;

    /// <summary>
    /// True only right after enabling, while the plain default is shown. It controls the masking
    /// character.
    /// </summary>
    private bool configurationPasswordIsDefault = false;
    /// <summary>
    /// False only while the stored password is still plain text, which tells OnClosing whether to
    /// hash it.
    /// </summary>
    private bool passwordHasBeenHashed = false;
    /// <summary>
    /// True while an already-set password is hidden behind the change link.
    /// </summary>
    private bool passwordConfigured;

    public String password
    {
      get
      {
        // Returns null when the password is inactive. Otherwise it returns the stored value, which
        // after an OK close is the stored or newly hashed value.
        return (this.ltyGlobal == null) ? null :
          (this.ltyGlobal.configurationPasswordActive == false) ? null : this.ltyGlobal.configurationPassword;
      }
    }

  }
}
