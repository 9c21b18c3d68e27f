/*
 * Lets the user pick one DbHome from a dropdown, show its client version, NLS language, path and
 * service list in read-only fields, and confirm it with OK. The constructor fills the dropdown and
 * can preselect an entry. Each change of selection refills the detail fields. OK raises
 * DbHomeSelected with the chosen home and service, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace DbCommon.Login
{
    public partial class XtraFormDbHome : XtraForm
    {
        public delegate void DbHomeSelectedHandler(DbHome db_home, string service_name);
        public event DbHomeSelectedHandler DbHomeSelected;

        public XtraFormDbHome(DbHomeCollection dbhc, DbHome select_home)
        {
            InitializeComponent();

            for (int i = 0; i < dbhc.Count; i++)
            {
                ImageComboBoxItem ci = new ImageComboBoxItem(dbhc[i].Name, dbhc[i], i);
                this.imageComboBoxEditName.Properties.Items.Add(ci);

                if (select_home != null && dbhc[i].Name == select_home.Name)
                {
                    // Setting SelectedIndex fires SelectedIndexChanged, so the details are filled
                    // before the form appears; if several names match, the last match stays
                    // selected.
                    this.imageComboBoxEditName.SelectedIndex = i;
                }
            }
        }

        private void imageComboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxItem ci = this.imageComboBoxEditName.SelectedItem as ImageComboBoxItem;
            DbHome dbhome = ci.Value as DbHome;

            this.textEditClientVersion.Text = dbhome.ClientVersion;
            this.textEditNlsLang.Text = dbhome.NlsLang;
            this.textEditPath.Text = dbhome.Path;

            // Clearing first leaves only the current home's services in the list.
            this.listBoxControlServiceList.Items.Clear();
            this.listBoxControlServiceList.Items.AddRange(dbhome.ServerList);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ImageComboBoxItem ci = this.imageComboBoxEditName.SelectedItem as ImageComboBoxItem;
            // With nothing selected, OK does nothing and the form stays open.
            if (ci == null)
            {
                return;
            }
            DbHome dbhome = ci.Value as DbHome;

            // Needs a subscriber to DbHomeSelected; the service argument is null when no list
            // entry is selected.
            this.DbHomeSelected.Invoke(dbhome, this.listBoxControlServiceList.SelectedItem as string);
            this.Close();
        }
    }
}
