using DyAPI.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Server.User
{
    /// <summary>
    /// 用户选择: Text shows the ticked users' nicknames joined by ',', selectId keeps their ids
    /// joined by ',' in the same order.
    /// </summary>
    public class UserPicker : UserControl
    {
        private readonly TextBox TxtNickNames = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        // Each item is a user's id and nickname, so users with the same nickname stay apart.
        private readonly CheckedListBox ChkUsers = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Value" };

        public string selectId = "";

        public UserPicker()
        {
            Controls.Add(ChkUsers);
            Controls.Add(TxtNickNames);
        }

        public override string Text
        {
            get => TxtNickNames.Text;
            set => TxtNickNames.Text = value;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var selected = selectId.Split(',');
            foreach (var user in UserAPI.GetAllUsers())
                ChkUsers.Items.Add(user, selected.Contains(user.Key));
            ChkUsers.ItemCheck += ChkUsers_ItemCheck;
        }

        private void ChkUsers_ItemCheck(object? sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the tick changes, so the new state of e.Index is taken from e.
            var ticked = Enumerable.Range(0, ChkUsers.Items.Count)
                .Where(i => i == e.Index ? e.NewValue == CheckState.Checked : ChkUsers.GetItemChecked(i))
                .Select(i => (KeyValuePair<string, string>)ChkUsers.Items[i]).ToList();
            selectId = string.Join(",", ticked.Select(x => x.Key));
            Text = string.Join(",", ticked.Select(x => x.Value));
        }
    }
}
