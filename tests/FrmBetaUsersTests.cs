using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DyAPI.API;
using Newtonsoft.Json.Linq;
using Server.User;
using Xunit;

namespace Server.Tests
{
    public class FrmBetaUsersTests : IDisposable
    {
        // Application.StartupPath is the test host's folder here, so the folder is removed again.
        private readonly string setDir = Path.Combine(Application.StartupPath, "UserDb");
        private readonly string setFile;
        /// <summary>
        /// Dispose deletes the folder only when this test created it.
        /// </summary>
        private readonly bool hadSetDir;
        private readonly FrmBetaUsers form = new FrmBetaUsers();
        /// <summary>
        /// The list must stay the form's first control.
        /// </summary>
        private ObjectListView List => (ObjectListView)form.Controls[0];

        public FrmBetaUsersTests()
        {
            // Restores the users.sql rows, so nick names match, before every test.
            TestDb.Load();
            setFile = Path.Combine(setDir, "UserSet.dat");
            hadSetDir = Directory.Exists(setDir);
            Directory.CreateDirectory(setDir);
        }

        public void Dispose()
        {
            form.Dispose();
            if (!hadSetDir) Directory.Delete(setDir, true);
        }

        private UserGroup[] Groups => List.ObjectsList.Cast<UserGroup>().ToArray();

        private JArray SavedList => (JArray)JObject.Parse(File.ReadAllText(setFile))["list"]!;

        [Fact]
        public void Settings_AreReadWithNickNamesAndWrittenBackWithoutThem()
        {
            // "Extra" must not survive the save checked below.
            File.WriteAllText(setFile, "{\"list\":[{\"Desc\":\"G\",\"UserList\":\"t_alice,t_bob\",\"Extra\":1}]}");
            form.GetSetting();
            // A second load must replace the groups, not append; Single fails on a duplicate.
            form.GetSetting();
            var group = Assert.Single(Groups);
            Assert.Equal(("G", "t_alice,t_bob", "爱丽丝,Bob"), (group.Desc, group.UserList, group.NickNameList));
            Assert.Equal("爱丽丝,Bob", List.Items[0].SubItems[1].Text);

            form.SaveSetting();
            var saved = (JObject)Assert.Single(SavedList);
            // Only Desc and UserList are written; NickNameList is rebuilt from the ids on each
            // load.
            Assert.Equal(new[] { "Desc", "UserList" }, saved.Properties().Select(x => x.Name));
            Assert.Equal("t_alice,t_bob", (string)saved["UserList"]!);
        }

        [Fact]
        public void Settings_FromAMissingFileLeaveTheListEmpty_AndABrokenOneIsNotOverwritten()
        {
            File.WriteAllText(setFile, "{\"list\":[{\"Desc\":\"G\",\"UserList\":\"\"}]}");
            form.GetSetting();
            File.Delete(setFile);
            // A missing file must also clear groups loaded earlier.
            form.GetSetting();
            Assert.Empty(Groups);

            // One entry is not an object: the load fails and says so, and an add must not then
            // save the empty list over the stored groups.
            const string broken = "{\"list\":[{\"Desc\":\"G\",\"UserList\":\"t_alice\"},1]}";
            File.WriteAllText(setFile, broken);
            var shown = "";
            // The message box is any modal Form; its title is kept and it is closed with OK.
            var message = OnNextDialog<Form>(dialog => { shown = dialog.Text; dialog.DialogResult = DialogResult.OK; });
            form.Show();
            var add = OnNextDialog<FrmAddBetaUser>(dialog => dialog.AcceptButton.PerformClick());
            List.ContextMenuStrip.Items[0].PerformClick();
            // Unhooked in case a dialog never opened, so a leftover handler cannot act on a later
            // test's window.
            Application.Idle -= message;
            Application.Idle -= add;
            Assert.Equal("错误", shown);
            Assert.Equal(broken, File.ReadAllText(setFile));
        }

        /// <summary>Runs act on the next dialog that the window opens, once it is shown; returns the handler, to unhook it.</summary>
        private static EventHandler OnNextDialog<T>(Action<T> act) where T : Form
        {
            EventHandler? idle = null;
            idle = (sender, e) =>
            {
                // Idle also fires inside the dialog's own message loop; the newest visible modal
                // form is the one just opened.
                var dialog = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Modal && x.Visible);
                if (dialog == null) return;
                // Unhooked before act runs, so it fires once even if act opens another dialog.
                Application.Idle -= idle;
                act(dialog);
            };
            Application.Idle += idle;
            return idle;
        }

        /// <summary>
        /// Assumes the picker holds one CheckedListBox whose rows follow GetAllUsers' order.
        /// </summary>
        private static CheckedListBox Users(FrmAddBetaUser dialog) => dialog.DtUserList.Controls.OfType<CheckedListBox>().Single();

        private static void Tick(FrmAddBetaUser dialog, params int[] rows)
        {
            // Rows not listed are unticked, so earlier ticks do not carry over.
            for (var i = 0; i < Users(dialog).Items.Count; i++) Users(dialog).SetItemChecked(i, rows.Contains(i));
        }

        [Fact]
        public void Groups_AreAddedEditedAndDeletedThroughTheDialog()
        {
            File.WriteAllText(setFile, "{\"list\":[]}");
            form.Show();
            var menu = List.ContextMenuStrip.Items;
            var users = UserAPI.GetAllUsers();
            // These indices are the checkbox rows; -1 if users.sql lacks the user.
            var alice = users.FindIndex(x => x.Key == "t_alice");
            var bob = users.FindIndex(x => x.Key == "t_bob");

            OnNextDialog<FrmAddBetaUser>(dialog =>
            {
                dialog.TxtDesc.Text = "G";
                Tick(dialog, alice, bob);
                dialog.AcceptButton.PerformClick();
            });
            menu[0].PerformClick();
            Assert.Equal("t_alice,t_bob", (string)SavedList[0]["UserList"]!);
            Assert.Equal("爱丽丝,Bob", Groups.Single().NickNameList);

            List.Items[0].Selected = true;
            // What the edit dialog opened with; asserted after it closes, as a failure inside its
            // message loop would not end the test.
            var opened = ("", "", "", "");
            OnNextDialog<FrmAddBetaUser>(dialog =>
            {
                // The test reads the ticked rows here, while the dialog is still open.
                opened = (dialog.Text, dialog.TxtDesc.Text, dialog.DtUserList.Text, string.Join(",", Users(dialog).CheckedIndices.Cast<int>()));
                dialog.TxtDesc.Text = "H";
                Tick(dialog, bob);
                dialog.AcceptButton.PerformClick();
            });
            menu[1].PerformClick();
            Assert.Equal(("修改更新用户组", "G", "爱丽丝,Bob", alice + "," + bob), opened);
            // The exact JSON also fixes the property order and that no nick names are stored.
            Assert.Equal("{\"Desc\":\"H\",\"UserList\":\"t_bob\"}", SavedList[0].ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal("Bob", List.Items[0].SubItems[1].Text);

            // Delete asks first: Cancel keeps the group, OK removes it.
            OnNextDialog<Form>(dialog => dialog.DialogResult = DialogResult.Cancel);
            menu[2].PerformClick();
            Assert.Single(SavedList);
            OnNextDialog<Form>(dialog => dialog.DialogResult = DialogResult.OK);
            menu[2].PerformClick();
            Assert.Empty(SavedList);
            Assert.Empty(Groups);
        }
    }
}
