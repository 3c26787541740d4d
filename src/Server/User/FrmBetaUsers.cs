/*
 * Shows the saved user groups in a list, loads them from UserSet.dat when the form loads, and lets
 * the context menu add, edit or delete them. The list view's objects are the only in-memory copy.
 * Each change alters them first and then calls SaveSetting, which rewrites the whole file from
 * them. Only Desc and UserList are written to the file. NickNameList is rebuilt from UserList on
 * each load. A double-click runs the same path as the edit menu item.
 */
using ryCommon;
using DyAPI.API;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Newtonsoft.Json.Linq;
#pragma warning disable CS0618
#pragma warning disable IDE0052
#pragma warning disable CS8618
#pragma warning disable IDE1006

namespace Server.User
{
    public partial class FrmBetaUsers : Form
    {

        /// <summary>
        /// The AspectGetters cast each row object to UserGroup, so every object put in the list
        /// view must be a UserGroup for the two columns to show text.
        /// </summary>
        public FrmBetaUsers()
        {
            InitializeComponent();
            OlvTitle.AspectGetter = delegate (object x)
            {
                var item = x as UserGroup;
                return item.Desc;
            };
            OlvUserList.AspectGetter = delegate (object x)
            {
                var item = x as UserGroup;
                return item.NickNameList;
            };
        }
        public void GetSetting()
        {
            // Cleared first so reloading never duplicates rows; if the file is missing, the list
            // stays empty. If it can't be read, the error is shown and the menu is disabled, so no
            // save overwrites the stored groups.
            objectListView1.ClearObjects();
            try
            {
                // The file is expected to hold JSON shaped like
                // {"list":[{"Desc":...,"UserList":...}]}, in the UserDb folder beside the
                // executable.
                var strSetting = RyFiles.ReadAllText(Application.StartupPath + @"\UserDb\UserSet.dat");
                var retSetting = new List<UserGroup>();
                var json = JObject.Parse(strSetting);
                // A file without a "list" key falls back to an empty array, so it loads zero
                // groups without an error.
                var list = json.GetJsonValue("list", new JArray());
                for (var i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    // The display names are not stored in the file. They are derived again from
                    // the stored UserList every time the file is loaded.
                    var nameList = DyAPI.API.UserAPI.GetListNickName(item.GetJsonValue("UserList", ""));
                    retSetting.Add(new UserGroup { Desc = item.GetJsonValue("Desc", ""), UserList = item.GetJsonValue("UserList", ""), NickNameList = nameList });
                }
               
                // Rows are added in one call after the loop, so a parse error part-way through the
                // array leaves the view empty rather than half filled.
                objectListView1.AddObjects(retSetting);
            }
            catch (System.IO.FileNotFoundException) {
            }
            catch (Exception ex) {
                contextMenuStrip1.Enabled = false;
                MessageBox.Show("读取用户组失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
        }
        public void SaveSetting()
        {
            try
            {
                var Olist = objectListView1.ObjectsList;
                var json = new JObject();
                var list = new JArray();
                for (var i = 0; i < Olist.Count; i++)
                {
                    UserGroup item = (UserGroup)Olist[i];
                    // NickNameList is left out because GetSetting rebuilds it. The file order
                    // follows the list view's object order.
                    var retItem = new JObject { { "Desc", item.Desc }, { "UserList", item.UserList } };
                    list.Add(retItem);
                }
                json.Add("list",list);
                // The whole file is replaced each time. For example, deleting one of three groups
                // leaves a file holding two.
                RyFiles.WriteAllText(Application.StartupPath + @"\UserDb\UserSet.dat", json.ToString());
            }
            catch (Exception ex)
            {
                // If the write fails, the list view still shows the change, but the file keeps its
                // previous contents.
                MessageBox.Show("保存用户组失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 删除用户组ToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            var item = (UserGroup)objectListView1.SelectedObject;
            if (item == null) return;
            // Cancel is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
            // The object is removed before SaveSetting runs, because the save writes whatever the
            // view holds.
            objectListView1.RemoveObject(item);
            SaveSetting();
        }
        #region 添加用户组

        private void 添加用户组ToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            var NewForm = new FrmAddBetaUser();
            NewForm.Icon = Icon;
            if (NewForm.ShowDialog() == DialogResult.OK)
            {
                // The new row takes the picker's selectId as its stored list and the picker's Text
                // as its display names, so the names need no lookup here.
                objectListView1.AddObject(new UserGroup { Desc = NewForm.TxtDesc.Text, UserList = NewForm.DtUserList.selectId, NickNameList = NewForm.DtUserList.Text });
                SaveSetting();
            }
            NewForm.Dispose();
        }



        #endregion

        private void 修改用户组ToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            var item = (UserGroup)objectListView1.SelectedObject;
            if (item == null) return;
            var NewForm = new FrmAddBetaUser();
            NewForm.Text = "修改更新用户组";
            NewForm.TxtDesc.Text = item.Desc;
            NewForm.DtUserList.selectId = item.UserList;
            // The names are looked up again from the stored list rather than taken from the cached
            // NickNameList.
            NewForm.DtUserList.Text = DyAPI.API.UserAPI.GetListNickName(item.UserList);
            NewForm.Icon = Icon;
            if (NewForm.ShowDialog() == DialogResult.OK)
            {
                item.Desc = NewForm.TxtDesc.Text;
                item.UserList = NewForm.DtUserList.selectId;
                item.NickNameList = NewForm.DtUserList.Text;
                // The group is edited in place, and RefreshObject redraws its existing row without
                // re-adding it.
                objectListView1.RefreshObject(item);
                SaveSetting();
            }
            NewForm.Dispose();
        }

        private void FrmBetaUsers_Load(object? sender, EventArgs e)
        {
            GetSetting();
        }

        private void ObjectListView1_DoubleClick(object? sender, EventArgs e)
        {
            // This reuses the edit handler, which returns early when nothing is selected.
            修改用户组ToolStripMenuItem.PerformClick();
        }
    }

    public class UserGroup
    {
        /// <summary>
        /// 说明
        /// </summary>
        public string Desc { get; set; } = "";

        /// <summary>
        /// 用户列表
        /// </summary>
        public string UserList { get; set; } = "";

        /// <summary>
        /// 昵称列表
        /// </summary>
        public string NickNameList { get; set; } = "";


        public override string ToString()
        {
            // Desc "A" with empty names gives "A". With names "x,y" it gives "A(x,y)".
            if(NickNameList.Length==0)
            return Desc;
            return Desc +"(" + NickNameList + ")";
        }
    }
}
