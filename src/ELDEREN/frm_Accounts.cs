/*
 * Shows a tree of account kinds beside a grid of the accounts of the selected kind, and handles
 * new, edit, delete, statement, print and search for those accounts. Fill_Tree builds a root node
 * and adds each kind under it only if the user's privileges allow it, then selects and loads the
 * first kind. GET_Current_dt picks a data query from the selected node's Tag and stores the rows
 * in the shared dt field, and SELECT binds dt to the grid. Most handlers repeat that
 * load-then-bind pair. The menu actions first ask dal_fac for a permission flag and act only when
 * it is 5.
 */
using ComponentFactory.Krypton.Toolkit;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELDEREN.Properties;
using MDI = ELDEREN.MainForm;

namespace ELDEREN
{
    public partial class frm_Accounts : KryptonForm
    {
        #region Declare .......
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The rows shown in the grid. GET_Current_dt and SELECT(int) replace this table, SELECT
        /// binds it, and btn_print_Click passes it to the report, so all of them share one table.
        /// </summary>
        DataTable dt = new DataTable();
        int current_type = -1;
        /// <summary>
        /// Every data query and every permission flag in this form goes through this one instance.
        /// </summary>
        DAL.DAL_Factory dal_fac = new DAL.DAL_Factory();
        #endregion
        #region Constructor ...
        public frm_Accounts()
        {
            InitializeComponent();
            // The first two rows of dt_currency name the two currencies in the totals panel, so
            // that table must already hold at least two rows when the form is built, or the row
            // index throws.
            lbl_cur0.Text = DAL.DAL_General.dt_currency.Rows[0]["cur_name"].ToString();
            lbl_cur1.Text = DAL.DAL_General.dt_currency.Rows[1]["cur_name"].ToString();
            // Maximize box
            this.c_max.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            // Min box  
            this.c_min.Click += new System.EventHandler(this.Min_Click);
            // Close Box
            this.c_close.Click += new System.EventHandler(this.Close_Click);
            // Size 
            this.Size = Settings.Default.frm_account_view_size;
            // The designer sets StartPosition to Manual, so this saved Location is used as given.
            // frm_Accounts_FormClosed writes both values back.
            this.Location = Settings.Default.frm_account_view_location;
            // FILL Tree View 
            Fill_Tree();
        }
        #endregion

        private void frm_Accounts_Load(object sender, EventArgs e)
        {
        }

        #region funcation..
          #region Function Fill Tree
          /// <summary>
          /// Runs from the constructor and again after a delete. Nodes.Clear drops the old
          /// selection, so the grid always returns to the first kind, not to the kind that was
          /// selected before.
          /// </summary>
          private void Fill_Tree()
          {
              // The top-level node whose Tag "0-0" the kinds name as their parent.
              trv_accounts.Nodes.Clear();
              // Image index 6 is one of the indices Add_Node accepts for a parent node (0, 3, 4,
              // 6, 8). Without it, no kind could attach to the root.
              trv_accounts.Nodes.Add("0-0", "الحسابات", 6, 6).Tag = "0-0";
              // Only this call uses the Form overload. Its privilege test checks this form's Name
              // and can fall back to get_child(everyCata). The calls below pass a settings key as
              // the privilege name and a second setting as the node Name, whose third '#'-part
              // becomes the node's Tag.
              Add_Node("0-0", this, Settings.Default.everyCata, "الحسابات التجارية", this.trv_accounts, 0, 0, 0);
              Add_Node("0-0", Settings.Default.everyCataQ, Settings.Default.everyCataFlg, "قائمة الكميات", this.trv_accounts, 0, 0, 1);
              Add_Node("0-0",Settings.Default.everyCash, Settings.Default.everyCashFLG, "الحسابات النقدية", this.trv_accounts, 0, 0, 1);
              Add_Node("0-0", Settings.Default.Sccount, Settings.Default.everySCashFLG, "المحلتين", this.trv_accounts, 0, 0, 1);
              
              Add_Node("0-0", Settings.Default.allCapital, Settings.Default.allCapitalFLG, "حسابات الراسمال", this.trv_accounts, 0, 0, 1);
              Add_Node("0-0", Settings.Default.allincome, Settings.Default.allincomeFLG, "جميع المصاريف", this.trv_accounts, 0, 0, 1);
              Add_Node("0-0", Settings.Default.allincomeincome, Settings.Default.allincomeincomeFLG, "جميع الايرادات", this.trv_accounts, 0, 0, 1);
              
              Add_Node("0-0", Settings.Default.everyNote, Settings.Default.everyNoteFlg, "أوراق القبض", this.trv_accounts, 0, 0, 1);
              Add_Node("0-0", Settings.Default.everyReciept, Settings.Default.everyRecieptFlg, "أوراق الدفع", this.trv_accounts, 0, 0, 1);
              trv_accounts.ExpandAll();
              // select the first node ..
              if (this.trv_accounts.Nodes.Count > 0)
              {
                  // Selects the first kind under the root and also stores it in current_trw_node,
                  // so the statement handler has a node before any double-click.
                  this.trv_accounts.SelectedNode = current_trw_node = trv_accounts.Nodes[0].Nodes[0];
                  GET_Current_dt(current_trw_node);
                  SELECT();
              }
          }

          #region طرفا .. التابعة للشجرة
          /// <summary>
          /// Follows the first child at each level until it reaches a node with no children, and
          /// returns that node. A kind with no children returns itself.
          /// </summary>
          private System.Windows.Forms.TreeNode get_first_leave_node(System.Windows.Forms.TreeNode inner_tn)
          {
              if (inner_tn.Nodes.Count >= 1)
                  return get_first_leave_node(inner_tn.Nodes[0]);

              return inner_tn;
          }

          #endregion

        #region أضافة مجموعة الى الشجرة بدون شروط
            /// <summary>
            /// Adds the node, tagged with its kind, under the first top-level node whose Tag equals
            /// parent and whose ImageIndex is 0, 3, 4, 6 or 8; only top-level nodes are searched. User type -9
            /// always passes the privilege test. Otherwise the form's Name must not be listed in
            /// user_priv while Privilege_Mdi_Flag is false, or the value read for ":fun," must
            /// exceed 5, or get_child(fun) must be 0. When no top-level node qualifies, the node
            /// is never added.
            /// </summary>
            private void Add_Node(string parent, Form form, string fun, string text, TreeView tree_view, int photo, int photo_sell, int new_flow)
            {
                TreeNode tree_node;
                //create new  tree node 
                tree_node = new TreeNode();

                #region put all data on tree node 
                tree_node.Name = fun;
                tree_node.Text = text;
                // The Tag is the integer from the third '#'-part of fun. A fun with fewer than
                // three parts, or with a non-numeric third part, throws here before the node is
                // placed.
                tree_node.Tag = ConvertFromTagToFlow(fun);
                tree_node.ImageIndex = photo;
                tree_node.SelectedImageIndex = photo;
                #endregion
                //for get where new node should put  
                for (int z = 0; z < tree_view.Nodes.Count; z++)
                    if (tree_view.Nodes[z].Tag.ToString() == parent && (Settings.Default.var_user_type == -9 ||( (!MDI.user_priv.Contains(","+ form.Name+ ",") && !MDI.Privilege_Mdi_Flag) || DB.DataBaseWork.ConvertFromDoSToInt(DB.DataBaseWork.Do_Ras(MDI.user_priv,",", ":"+fun+",")) > 5 || get_child(fun) == 0)))
                        if (tree_view.Nodes[z].ImageIndex == 0 || tree_view.Nodes[z].ImageIndex == 3 || tree_view.Nodes[z].ImageIndex == 4 || tree_view.Nodes[z].ImageIndex == 6 || tree_view.Nodes[z].ImageIndex == 8)
                        {
                            //add node on tree vew 
                            tree_view.Nodes[z].Nodes.Add(tree_node);
                            // Stops at the first qualifying parent, because a TreeNode can sit in
                            // only one Nodes collection.
                            break;
                        }
                tree_node = null;
            }
            /// <summary>
            /// Same placement rule as the Form overload, but the privilege test uses fun itself and
            /// has no get_child fallback. The node's Name is var_content, not fun.
            /// </summary>
            private void Add_Node(string parent,string fun, string var_content, string text, TreeView trv_where, int photo, int photo_sell, int new_flow)
            {
                TreeNode tree_node;
                //create new  tree node 
                tree_node = new TreeNode();

                #region put all data on tree node 
                tree_node.Name = var_content;
                tree_node.Text = text;
                // The Tag comes from var_content, the same string used as the Name. That is what
                // lets GET_Current_dt's default case read the kind back from the Name.
                tree_node.Tag = ConvertFromTagToFlow(var_content);
                tree_node.ImageIndex = photo;
                tree_node.SelectedImageIndex = photo;
                #endregion
                //for get where new node should put  
                for (int z = 0; z < trv_where.Nodes.Count; z++)
                    if (trv_where.Nodes[z].Tag.ToString() == parent && (Settings.Default.var_user_type ==-9 || (!MDI.user_priv.Contains(","+ fun+ ",") && !MDI.Privilege_Mdi_Flag) || DB.DataBaseWork.ConvertFromDoSToInt(DB.DataBaseWork.Do_Ras(MDI.user_priv, ",", ":" + fun + ",")) > 5))
                      
                        if (trv_where.Nodes[z].ImageIndex == 0 || trv_where.Nodes[z].ImageIndex == 3 || trv_where.Nodes[z].ImageIndex == 4 || trv_where.Nodes[z].ImageIndex == 6 || trv_where.Nodes[z].ImageIndex == 8)
                        {
                            //add node on tree vew 
                            trv_where.Nodes[z].Nodes.Add(tree_node);
                            break;
                        }
                tree_node = null;
            }
        #endregion
          #endregion

          #region Function To get number of node .. التوابع المتعلقة باخر حساب حسب بيانات صحيحة
          /// <summary>
          /// Returns 4 for the notes or receipts setting, 5 for the quantities setting or
          /// everySCashFLG, 6 for Sccount, and 0 otherwise. A later match overrides an earlier one
          /// when two settings hold the same string. Add_Node only tests for 0, so any value listed
          /// here loses the fallback pass.
          /// </summary>
          sbyte get_child(string child_val)
          {
              sbyte child = 0;
              if (child_val == Settings.Default.everyNote || child_val == Settings.Default.everyReciept)
                  child = 4;
              if (child_val == Settings.Default.everyCataQ || child_val == Settings.Default.everySCashFLG)
                  child = 5;
              if (child_val == Settings.Default.Sccount)
                  child =6 ;
              return child;
          }

          /// <summary>The kind of account a node's name (or tag) carries: its third '#'-part.</summary>
          int ConvertFromTagToFlow(string tag)
          {
              // For example, "a#b#7" gives 7. A string with fewer than three parts throws
              // IndexOutOfRangeException, and a non-numeric third part throws FormatException.
              return int.Parse(tag.Split('#')[2]);
          }
          #endregion;

        #endregion

        #region All Evenets .....
        #region Tree 
      
        // Delete Account
        private void men_delete_Click(object sender, EventArgs e)
        {
            // Delete works on the grid's current row, so it does nothing when no row is current.
            if (this.dgv_details.CurrentRow == null)
                return;
            //Select delete flag 
            int del_flag = dal_fac.Select_Delete_Flg();
            // 5 means permitted. Any other flag value is used as an index into DAL_General.Kinds
            // to pick the text of the refusal message.
            if (del_flag == 5)
            {
                string out_stirng;
                // Loads the operations linked to this account id only to count them and to quote
                // the first one. The zeros and the empty string pass no further filter to the
                // query.
                System.Data.DataTable general_dt=dal_fac.SELECT_CUSTOMER_ACC_NEW(int.Parse(this.dgv_details.CurrentRow.Cells["inner_id"].Value.ToString()),0,0,0, "", 0, 0,0,0);
                int row_count = general_dt.Rows.Count;
                // With no linked rows, the plain question is asked. Otherwise the message gives
                // the count and the first row's invoice number, and it adds the first row's type
                // only for user type 1.
                if(row_count==0)
                     out_stirng= "هل تريد حذف الحساب";
                else
                    out_stirng="هناك \t"+row_count.ToString()+ "\t عملية مرتبطة بهذا الحساب ١ سوف يتم حذفها ايضاً وهي" + (Settings.Default.var_user_type == 1 ? "\"" + general_dt.Rows[0]["type"].ToString() + "\"" : System.String.Empty) + "::\"" + general_dt.Rows[0]["invice_num"].ToString() + "\"";
                    
                // The default button is No, so pressing Enter does not delete.
                DialogResult result = MessageBox.Show(out_stirng, NotesCls.errors.delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    this.dal_fac.Delete_Account(int.Parse(this.dgv_details.CurrentRow.Cells["inner_id"].Value.ToString()));
                    // Rebuilds the whole tree, which reloads the first kind rather than the kind
                    // that was selected.
                    Fill_Tree();
                }
            }
            else
            {
                MessageBox.Show(DAL.DAL_General.Kinds[del_flag], NotesCls.errors.no_permission);
            }
        }

        //New Account
        private void men_new_Click(object sender, EventArgs e)
        {
            // The root has no kind, so nothing happens while it is selected.
            if (this.trv_accounts.SelectedNode.Parent == null)
                return;
            //select new flag
            int new_flag = dal_fac.Select_New_Flg();
            // Same flag rule as delete: 5 opens the new-account form, and any other value shows
            // the Kinds entry for that flag.
            if (new_flag == 5)
            {
                // The selected node's Name must contain at least three '#'-separated parts, the
                // third an integer. The flag is true for user type -9 or whenever
                // frm_Account.FLAG_ID differs from MDI.FLG_CASH.
                Fast_Reports.Report_New_Account frma_form = new Fast_Reports.Report_New_Account(int.Parse(this.trv_accounts.SelectedNode.Name.Split('#')[2]),this.trv_accounts.SelectedNode.Parent.Text,Settings.Default.var_user_type==-9||Accounts.frm_Account.FLAG_ID != MDI.FLG_CASH);
                // Gives the opened form a reference back to this list.
                frma_form.opennedform = this;
                frma_form.new_form();
                // Reloads the selected node after new_form returns, so the grid picks up any
                // change made there.
                this.btn_refresh_Click(sender, e);
            }
            else
            {
                MessageBox.Show(DAL.DAL_General.Kinds[new_flag], NotesCls.errors.no_permission);
            }
        }
        // Update account
        private void men_update_Click(object sender, EventArgs e)
        {
            // Editing needs both a current grid row and a selected node below the root.
            if (this.dgv_details.CurrentRow == null || this.trv_accounts.SelectedNode.Parent == null)
                return;
            //select update flag
            int update_flag = dal_fac.Select_Edit_Flg();
            if (update_flag == 5)
            {
                // Same arguments as the new-account call, plus the inner_id of the current row,
                // which selects the existing account to open.
                Fast_Reports.Report_New_Account frmct = new Fast_Reports.Report_New_Account(int.Parse(this.trv_accounts.SelectedNode.Name.Split('#')[2]), this.trv_accounts.SelectedNode.Parent.Text, Settings.Default.var_user_type == -9 || Accounts.frm_Account.FLAG_ID != MDI.FLG_CASH, int.Parse(this.dgv_details.CurrentRow.Cells["inner_id"].Value.ToString()));
                frmct.opennedform = this;
                frmct.new_form();
                this.btn_refresh_Click(sender, e);
            }
            else
            {

                MessageBox.Show(DAL.DAL_General.Kinds[update_flag]);//in this place it point that premissions for this user adnot exist to edit any thnig.
            }

        } 
        private void men_account_statment_Click(object sender, EventArgs e)
        {
            // Finds the row of fun_dt_1 whose call column equals fun and returns its cover value,
            // which the call below casts to an ImageList. If no row matches, indexing [0] throws.
            object cover_of(string fun) { return MDI.fun_dt_1.Select("call='" + fun + "'")[0]["cover"]; }
            // The statement needs the current row's inner_id, name and custm_code cells.
            if (this.dgv_details.CurrentRow == null)
                return;
            // The form key is current_trw_node's parent Name + "#" + its Name. The class is
            // frm_Account only when the selected node's text is exactly "تجارية".
            DB.Mdi_Open_Fun.open_any_form(DB.Mdi_Open_Fun.path + "\\Accounts\\", current_trw_node.Parent.Name + "#" + current_trw_node.Name, trv_accounts.SelectedNode.Text == "تجارية" ? "ELDEREN.Accounts.frm_Account" : "ELDEREN.Accounts.Activity_Manager", this.MdiParent, "", "", dgv_details.CurrentRow.Cells["inner_id"].Value.ToString(), dgv_details.CurrentRow.Cells["name"].Value.ToString(), dgv_details.CurrentRow.Cells["custm_code"].Value.ToString(), true, ((ImageList)(cover_of(current_trw_node.Name))).Images[current_trw_node.ImageIndex]);
            // The form is recorded on MDI after open_any_form returns.
            MDI.opened_form = this;
        }

        #region Operation When Click
        /// <summary>
        /// Set by Fill_Tree's first selection and by a tree double-click; the statement handler reads it.
        /// </summary>
        TreeNode current_trw_node;
        /// <summary>
        /// A node with no children shows its own rows and opens the first one's statement. For a
        /// node with children, the first leaf's Tag is read as a number and followed through linked account
        /// nodes until the value is at or below 3000 or equals 7000. Every exception is swallowed
        /// by the empty catch.
        /// </summary>
        private void trv_accounts_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any failure inside is swallowed, including a null SelectedNode or a Tag that will
            // not parse.
            try
            {
                current_trw_node = this.trv_accounts.SelectedNode;
                // GetNodeCount(true) counts every descendant, so only a node with nothing below it
                // takes this branch.
                if (current_trw_node.GetNodeCount(true) == 0)
                {
                        this.dgv_details.DataSource = null;
                        GET_Current_dt(current_trw_node);
                        SELECT();
                        // Opens the statement for the row that SELECT just made current.
                        this.men_account_statment_Click(sender, e);
                }
                else
                {
                    System.Windows.Forms.TreeNode first_leave = get_first_leave_node(current_trw_node);
                    // The search starts from the first kind. If the first leaf's value is already
                    // at or below 3000 or equals 7000, this first kind is the node that gets
                    // loaded.
                    System.Windows.Forms.TreeNode first_busness_node = trv_accounts.Nodes[0].Nodes[0];
                    System.Windows.Forms.TreeNode account_node = first_busness_node;
                    int node_val;

                    // The first leaf's Tag must be a whole number, or Parse throws and the catch
                    // ends the handler.
                    node_val = int.Parse(first_leave.Tag.ToString());
                    //search if it Account or Note
                    while (true)
                    {
                        // Each range searches a different child of the root. For example, 9050 is
                        // searched under Nodes[0].Nodes[2] and 14500 under Nodes[0].Nodes[5]. The
                        // value of the node found is then tested again.
                        if (node_val <= 3000||node_val==7000)
                            break;
                        else if (8001 <= node_val && node_val <= 8999)
                            account_node = last_node_link_account(trv_accounts.Nodes[0].Nodes[1], node_val);
                        else if (node_val <= 10000 && node_val >= 9000)
                            account_node = last_node_link_account(trv_accounts.Nodes[0].Nodes[2]  , node_val);
                        else if (11000 <= node_val && node_val <= 12000)
                            account_node = last_node_link_account(trv_accounts.Nodes[0].Nodes[3], node_val);
                        else if (12999 <= node_val && node_val <= 13999)
                            account_node = last_node_link_account(trv_accounts.Nodes[0].Nodes[4], node_val);
                        else if (14000 <= node_val && node_val <= 15000)
                            account_node = last_node_link_account(trv_accounts.Nodes[0].Nodes[5], node_val);
                        // A failed search gives null, which becomes 0 and ends the loop on the
                        // next test, since 0 is at or below 3000.
                        node_val = account_node == null ? 0 : int.Parse(account_node.Tag.ToString());

                    }
                    // The resolved node becomes current_trw_node, so a later statement request
                    // uses it.
                    GET_Current_dt(current_trw_node = account_node);
                    SELECT();
                }
            }
            catch { }
        }
       
        /// <summary>
        /// Searches below tree_node for the node whose last ';'-separated Tag part equals position.
        /// On a grandchild match it descends into that node and scans again. It returns null after
        /// a full pass with no match. If the descent reaches a node with no children, it returns
        /// that node's parent.
        /// </summary>
        TreeNode last_node_link_account(TreeNode tree_node, int position)
        {
            TreeNode last;
            TreeNode search = null;
            // The parts of tree_node's own Tag. Its last part is what the position < 8001 branch
            // compares.
            string[] cuatergry =tree_node.Tag.ToString().Split(';');
            bool go_deeper = true;
            last = tree_node;
            while (go_deeper)
            {
                go_deeper = false;
                for (int i = 0; last.Nodes.Count > i; i++)
                {   
                    search = last.Nodes[i];
                    for (int z = 0; search.Nodes.Count > z; z++)
                        if (search.Nodes[z].Tag.ToString().Split(';')[search.Nodes[z].Tag.ToString().Split(';').GetLength(0) - 1] == position.ToString())
                        {
                            last =search.Nodes[z];
                            go_deeper = true;
                            break;
                        }
                    if (go_deeper)
                        break;
                    // Below 8001, child i is returned when tree_node's own last Tag part equals
                    // position. The child's own Tag is not checked.
                    if (position < 8001)
                    {
                        if (cuatergry[cuatergry.GetLength(0) - 1] == position.ToString())
                            return last.Nodes[i];
                    }
                    else
                    {
                        // From 8001 up, the child before i (child 0 when i is 0) is returned when
                        // its last Tag part equals previous_position(position) - 1.
                        if (last.Nodes[i != 0 ? i - 1 : 0].Tag.ToString().Split(';')[last.Nodes[i != 0 ? i - 1 : 0].Tag.ToString().Split(';').GetLength(0) - 1] == (previous_position(position) - 1).ToString())
                            return last.Nodes[i != 0 ? i - 1 : 0];
                    }
                    search = null;
                }
            }
            return search;
            
            // Values at or below 9000 come back unchanged. Above 9000: 9999 gives 5000, 10000
            // gives 9999, and 9199 gives 9100 because 9199 % 9000 % 100 is 99. Other values, such
            // as 9150, stay the same.
            int previous_position(int intial) { return intial > 9000 ? intial == 9999 ? 5000 : intial == 8999 ? 8000 : intial == 10000 ? 9999 : intial % 9000 % 100 == 99 ? intial / 100 * 100 : intial : intial; }
        }
        #endregion
        #region selecting from database
        /// <summary>
        /// The root leaves dt as it is; any other node's Tag must parse as an int or this throws.
        /// The method only replaces dt; the grid shows the new rows only after SELECT() binds
        /// them. The placeholder search text is sent as an empty filter.
        /// </summary>
        void GET_Current_dt(TreeNode current_flg) 
        {
            if (current_flg.Parent == null)
                return;
            // Tags 2 and any value not listed fall to default. Default passes the kind read from
            // the node's Name, which for nodes built by Add_Node is the same number as the Tag.
            switch (int.Parse(current_flg.Tag.ToString()))
            {
                case 1:
                    this.dt = dal_fac.select_economy_accounts_all(3, 0, 0,this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);
                break;
                case 3:
                    this.dt = dal_fac.SELECT_accounts_capital( 0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);
                break;
                
                case 4:
                    this.dt = dal_fac.SELECT_ACCOUNTS_INNER_CSV(0,0,0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text);
                    
                break;
                case 5:
                this.dt = dal_fac.SELECT_ACCOUNTS(0,0,0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text,0,0);
                break;
                    case 6:
                this.dt = dal_fac.SELECT_accounts_cash( 0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);
                    break;
                case 7:
                    this.dt = dal_fac.SELECT_accounts_besiders(0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);
                    break;
                    default:
                    this.dt = dal_fac.SELECT_accounts_general_profit(3, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text,ConvertFromTagToFlow(current_flg.Name) , 0);
                break;
                
            }
        }
        /// <summary>
        /// Rebinds dt to the grid while keeping the same row index and column when that index still
        /// exists in the new rows.
        /// </summary>
        void SELECT()
        {
            //all selection proccess via case staement
            int tem_chck=0;
            // Before the first bind, or when no row is current, the selection goes back to row 0.
            if(this.dgv_details.DataSource!=null && dgv_details.CurrentRow != null)
                tem_chck=dgv_details.CurrentRow.Index;
            // A table with no rows gets a temporary "empty" column for the bind. The column is
            // removed again after binding, so dt keeps only its own columns.
            if(dt.Rows.Count==0)
                this.dt.Columns.Add("empty");
            this.dgv_details.DataSource = dt;
            if(tem_chck<dgv_details.RowCount)
            {
                // Reuses the current column index so that the selection moves only between rows.
                this.dgv_details.CurrentCell = this.dgv_details.Rows[tem_chck].Cells[dgv_details.CurrentCell.ColumnIndex];
                this.dgv_details.Rows[tem_chck].Selected = true;
            }
            if (dt.Columns.Contains("empty"))
                dt.Columns.Remove("empty");
        }
        /// <summary>
        /// Maps a select_type number to a query. Each listed case clears the old table's columns
        /// and replaces dt. For 3, 4 or any value not listed, dt is left as it is and only rebound.
        /// </summary>
        void SELECT(int type)
        {
            // A cell left in edit would outlive the columns cleared below; the list stores nothing typed.
            this.dgv_details.CancelEdit();
            switch (type)
            {
                case 0:
                {
                    this.dt.Columns.Clear();
                    this.dt = dal_fac.SELECT_ACCOUNTS_FLOAT(0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);
                }
                    break;
                case 1:
                {
                    this.dt.Columns.Clear();
                    // Cases 1, 2 and 5 all call Finance_Select and differ only in the first and
                    // fifth arguments: 3 and 0, 0 and 2, and 0 and 1.
                    this.dt = dal_fac.Finance_Select(3, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 0, 0);   
                }
                break;
                case 2:
                {
                    this.dt.Columns.Clear();
                    this.dt = dal_fac.Finance_Select(0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 2, 0);
                }
                    break;
                case 5:
                {
                    this.dt.Columns.Clear();
                    this.dt = dal_fac.Finance_Select(0, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 1, 0);
                }
                break;
                case 6:
                {
                    this.dt.Columns.Clear();
                    // Cases 6 and 7 differ only in the last argument, 1 or 2.
                    this.dt = dal_fac.SELECT_General_Profits(3, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 1);
                }
                    break;
                    case 7:
                {
                    this.dt.Columns.Clear();
                    this.dt = dal_fac.SELECT_General_Profits(3, 0, 0, this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text, 2);
                }
                break;
            }
            SELECT();
        }
        #endregion
        #endregion

        #region All buttons 
        #region Close
        /// <summary>
        /// Bound to the Krypton close button in the constructor. It disposes the form directly,
        /// while the toolbar's close button calls Close.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Bound to toolStripButton3 in InitializeComponent.
        /// </summary>
        private void cmd_close_Execute(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Min
        /// <summary>
        /// Requests window to be minimised
        /// </summary>
        private void Min_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region Context menu 
        //Start when we will close or open context menu status strip 
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Reloads dt for the selected node before the menu shows. It does not rebind the
                // grid, so the shown rows stay as they are. Failures are ignored so that the menu
                // still opens.
                TreeNode node = this.trv_accounts.SelectedNode;
                GET_Current_dt(  node);
            }
            catch
            {
            }
        }
        #endregion

        #region context menu on dgv index_account
        private void dgv_details_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same reload without rebind as the menu opening. It fires on a double-click in
                // any grid cell.
                TreeNode node = trv_accounts.SelectedNode;
                GET_Current_dt(node);
            }
            catch
            {
            }
        }
        #endregion

        #region DGV_DETAILS 
        //Format 
        private void dgv_details_CellFormatting(object sender, DataGridViewCellFormattingEventArgs eg)
        {
            // Column 4 shows "*" for the values 1 and 2, and shows nothing for any other value.
            if (eg.ColumnIndex == 4)
            {
                if (Convert.ToInt32(eg.Value) ==1)
                {
                    eg.Value = "*";
                }
                else if (Convert.ToInt32(eg.Value) ==2)
                    eg.Value = "*";
                else
                {
                    eg.Value = "";
                }
                // Keeps the selected cell's text color in column 4 equal to the grid's default
                // selection color.
                this.dgv_details.Columns[4].DefaultCellStyle.SelectionForeColor = this.dgv_details.DefaultCellStyle.SelectionForeColor;

            }
        }
        #endregion

        #region refresh & print 
        /// <summary>
        /// Used by the refresh toolbar button, and by the new and edit handlers after their forms
        /// return.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            GET_Current_dt(this.trv_accounts.SelectedNode);
            this.SELECT();
        }
        private void btn_print_Click(object sender, EventArgs e)
        {  
            // Printing is skipped when the grid has no rows.
            if (this.dgv_details.Rows.Count > 0)
            {
                // The search text goes to MDI.general_lbl, with the placeholder replaced by an
                // empty string.
                MDI.general_lbl = this.txt_search.Text == "ادخل نص البحث" ? "" : this.txt_search.Text;
                // The report gets the selected node's caption, the current dt and the state of
                // chk_all.
                ELDEREN.Reports.Rpt_Accounts report = new ELDEREN.Reports.Rpt_Accounts(trv_accounts.SelectedNode.Text, dt, this.chk_all.Checked);
                report.ShowReport();
                report.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Stores the form's size and location in Settings.Default for the constructor to read next
        /// time.
        /// </summary>
        private void frm_Accounts_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.frm_account_view_size = this.Size;
            Settings.Default.frm_account_view_location = this.Location;
        }
        #endregion
        #region Otehr evenet 
        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the selected node's caption into a SELECT type and reloads. For example,
            // "قائمة الكميات" with the box checked gives 0, which runs SELECT_ACCOUNTS_FLOAT.
            SELECT(select_type(trv_accounts.SelectedNode.Text));
        }

        #region everime find  event 
        int select_type(string caption)
        {
            // Node text to SELECT type: the quantities list gives 0 when chk_all is checked and 1
            // otherwise; commercial gives 3, opening balances 4, suppliers 0, cash 1, capital 2,
            // expenses 5, revenues 6, "المحلتين" 7, and any other text 0. Matching is on
            // the exact string, so a changed node caption changes the type.
            return caption != "قائمة الكميات" ? caption != "الحسابات التجارية" ? caption != "الأرصدة الافتتاحية" ? caption != "جميع الحسابات الموردين" ? caption != "الحسابات النقدية" ? caption != "حسابات الراسمال" ? caption != "جميع المصاريف" ? caption != "جميع الايرادات" ? caption != "المحلتين" ? 0 : 7 : 6 : 5 : 2 : 1 : 0 : 4 : 3 : chk_all.Checked ? 0 : 1;
        }
        #endregion

        
        /// <summary>
        /// Fires on every change, including the ones made by txt_search_Enter and txt_search_Leave.
        /// Focusing the box therefore reloads with an empty filter, and so does leaving it.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            TreeNode node = trv_accounts.SelectedNode;
            GET_Current_dt(  node);
            SELECT();
        }
        /// <summary>
        /// Ctrl+Up and Ctrl+Down move to the previous or next sibling, loading that sibling's rows
        /// before selecting it.
        /// </summary>
        private void trv_accounts_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode node = trv_accounts.SelectedNode;
            if (e.Control && e.KeyCode == Keys.Up)
            {
                if (node.PrevNode != null)
                {
                    GET_Current_dt(node.PrevNode );
                    this.trv_accounts.SelectedNode = node.PrevNode; 
                    SELECT();
                }
                // The key press is suppressed even when there is no sibling, so the tree's own
                // arrow handling never moves the selection as well.
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
               if(node.NextNode!=null)
               {
                   GET_Current_dt(node.NextNode);
                   this.trv_accounts.SelectedNode = node.NextNode;
                   SELECT();
               }
                e.SuppressKeyPress = true;
            }
        }
        private void txt_search_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus. The text change this causes triggers a reload.
            this.txt_search.Text = "";
            this.txt_search.ForeColor = Color.Black;
        }
        private void txt_search_Leave(object sender, EventArgs e)
        {
            this.txt_search.ForeColor = Color.Silver;
            // Restores the placeholder in grey. The filter code treats this exact string as an
            // empty filter.
            this.txt_search.Text = "ادخل نص البحث";
        }
        #endregion
        #endregion

        #region Designer
        private System.Windows.Forms.TreeView trv_accounts;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_update;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_min;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_max;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny c_close;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_teacher;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgv_details;
        private System.Windows.Forms.Label lbl_ico_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_header1;
        private System.Windows.Forms.Label lbl_cur1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_madiun;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_loaner_dolar;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_maduin_dolar;
        private System.Windows.Forms.Label lbl_cur0;
        private System.Windows.Forms.Label lbl_header2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_loaner;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.CheckBox chk_all;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Builds the controls and wires their events. The context menu is attached to the grid,
        /// with F1 for new, Ctrl+F3 for the account card, Delete for delete and Shift+F3 for the
        /// statement. The statement item calls men_account_statment_Click. The toolbar buttons
        /// refresh, print and close, and the search box, the grid, chk_all and the tree each get
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Accounts));
            this.trv_accounts = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_update = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.c_min = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_max = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.c_close = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dgv_details = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_all = new System.Windows.Forms.CheckBox();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_header1 = new System.Windows.Forms.Label();
            this.lbl_cur1 = new System.Windows.Forms.Label();
            this.txt_madiun = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_loaner_dolar = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_maduin_dolar = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbl_cur0 = new System.Windows.Forms.Label();
            this.lbl_header2 = new System.Windows.Forms.Label();
            this.txt_loaner = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbl_ico_search = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trv_accounts
            // 
            this.trv_accounts.BackColor = System.Drawing.Color.White;
            this.trv_accounts.Dock = System.Windows.Forms.DockStyle.Right;
            this.trv_accounts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trv_accounts.ImageIndex = 0;
            this.trv_accounts.ImageList = this.imageList1;
            this.trv_accounts.Location = new System.Drawing.Point(840, 0);
            this.trv_accounts.Name = "trv_accounts";
            this.trv_accounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trv_accounts.RightToLeftLayout = true;
            this.trv_accounts.SelectedImageIndex = 0;
            this.trv_accounts.Size = new System.Drawing.Size(155, 589);
            this.trv_accounts.TabIndex = 1165;
            this.trv_accounts.TabStop = false;
            this.trv_accounts.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_accounts_NodeMouseDoubleClick);
            this.trv_accounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trv_accounts_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "e.png");
            this.imageList1.Images.SetKeyName(1, "customer_32x32.png");
            this.imageList1.Images.SetKeyName(2, "POP_NEW_ANT.LargeGlyph.png");
            this.imageList1.Images.SetKeyName(3, "تعاريفToolStripMenuItem.Image.png");
            this.imageList1.Images.SetKeyName(4, "تعاريفToolStripMenuItem.Image.png");
            this.imageList1.Images.SetKeyName(5, "BarButtonItem10.Glyph.png");
            this.imageList1.Images.SetKeyName(6, "if_home_101835.png");
            this.imageList1.Images.SetKeyName(7, "men_account_box.Image.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_update,
            this.men_delete,
            this.men_teacher});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_new.Size = new System.Drawing.Size(196, 22);
            this.men_new.Text = "حساب جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_update
            // 
            this.men_update.Image = ((System.Drawing.Image)(resources.GetObject("men_update.Image")));
            this.men_update.Name = "men_update";
            this.men_update.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3;
            this.men_update.Size = new System.Drawing.Size(196, 22);
            this.men_update.Text = "بطاقة الحساب";
            this.men_update.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_delete.Size = new System.Drawing.Size(196, 22);
            this.men_delete.Text = "حذف حساب";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_teacher
            // 
            this.men_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_teacher.Image")));
            this.men_teacher.Name = "men_teacher";
            this.men_teacher.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3;
            this.men_teacher.Size = new System.Drawing.Size(196, 22);
            this.men_teacher.Text = "كشف حساب";
            this.men_teacher.Click += new System.EventHandler(this.men_account_statment_Click);
            // 
            // c_min
            // 
            this.c_min.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_min.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_min.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMin;
            this.c_min.UniqueName = "A01F658F73534703BDB5EC8506EF81FC";
            // 
            // c_max
            // 
            this.c_max.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_max.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.c_max.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormMax;
            this.c_max.UniqueName = "c_max";
            // 
            // c_close
            // 
            this.c_close.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.c_close.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            this.c_close.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.FormClose;
            this.c_close.UniqueName = "B6375540CF9C406DF68E8596B9204A53";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.txt_search);
            this.kryptonPanel1.Controls.Add(this.dgv_details);
            this.kryptonPanel1.Controls.Add(this.panel1);
            this.kryptonPanel1.Controls.Add(this.panel2);
            this.kryptonPanel1.Controls.Add(this.lbl_ico_search);
            this.kryptonPanel1.Controls.Add(this.trv_accounts);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(995, 589);
            this.kryptonPanel1.TabIndex = 89001;
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.Color.Silver;
            this.txt_search.Location = new System.Drawing.Point(541, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(295, 22);
            this.txt_search.TabIndex = 88904;
            this.txt_search.Text = "ادخل نص البحث";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // dgv_details
            // 
            this.dgv_details.AllowUserToAddRows = false;
            this.dgv_details.AllowUserToDeleteRows = false;
            this.dgv_details.AllowUserToResizeRows = false;
            this.dgv_details.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_details.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_details.Location = new System.Drawing.Point(0, 44);
            this.dgv_details.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.RowTemplate.Height = 28;
            this.dgv_details.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_details.ShowCellToolTips = false;
            this.dgv_details.Size = new System.Drawing.Size(840, 479);
            this.dgv_details.TabIndex = 2187;
            this.dgv_details.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_details_CellFormatting);
            this.dgv_details.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_details_CellMouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chk_all);
            this.panel1.Controls.Add(this.bindingNavigator2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(840, 44);
            this.panel1.TabIndex = 88906;
            // 
            // chk_all
            // 
            this.chk_all.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chk_all.AutoSize = true;
            this.chk_all.BackColor = System.Drawing.Color.Transparent;
            this.chk_all.Location = new System.Drawing.Point(3, 11);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(46, 17);
            this.chk_all.TabIndex = 2153;
            this.chk_all.Text = "الكل";
            this.chk_all.UseVisualStyleBackColor = false;
            this.chk_all.CheckedChanged += new System.EventHandler(this.chk_all_CheckedChanged);
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.bindingNavigator2.AutoSize = false;
            this.bindingNavigator2.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator2.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.bindingNavigator2.Location = new System.Drawing.Point(-1, 0);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bindingNavigator2.Size = new System.Drawing.Size(839, 40);
            this.bindingNavigator2.TabIndex = 2215;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(300, 37);
            this.toolStripLabel3.Text = "    ";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(68, 37);
            this.toolStripButton1.Text = "تحديث";
            this.toolStripButton1.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(66, 37);
            this.toolStripButton2.Text = "طباعة";
            this.toolStripButton2.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(62, 37);
            this.toolStripButton3.Text = "اغلاق";
            this.toolStripButton3.Click += new System.EventHandler(this.cmd_close_Execute);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 523);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(840, 66);
            this.panel2.TabIndex = 88905;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 309F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_header1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cur1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_madiun, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_loaner_dolar, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_maduin_dolar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cur0, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_header2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_loaner, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 64);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_header1
            // 
            this.lbl_header1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_header1.AutoSize = true;
            this.lbl_header1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header1.Location = new System.Drawing.Point(711, 0);
            this.lbl_header1.Name = "lbl_header1";
            this.lbl_header1.Size = new System.Drawing.Size(124, 32);
            this.lbl_header1.TabIndex = 2149;
            this.lbl_header1.Text = "مجموع الأرصدة المدينة";
            this.lbl_header1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cur1
            // 
            this.lbl_cur1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cur1.AutoSize = true;
            this.lbl_cur1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cur1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cur1.Location = new System.Drawing.Point(315, 0);
            this.lbl_cur1.Name = "lbl_cur1";
            this.tableLayoutPanel1.SetRowSpan(this.lbl_cur1, 2);
            this.lbl_cur1.Size = new System.Drawing.Size(32, 64);
            this.lbl_cur1.TabIndex = 2157;
            this.lbl_cur1.Text = "دولار";
            this.lbl_cur1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_madiun
            // 
            this.txt_madiun.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_madiun.Location = new System.Drawing.Point(567, 3);
            this.txt_madiun.Name = "txt_madiun";
            this.txt_madiun.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_madiun.ReadOnly = true;
            this.txt_madiun.Size = new System.Drawing.Size(138, 26);
            this.txt_madiun.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_madiun.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_madiun.StateCommon.Border.ColorAngle = 2F;
            this.txt_madiun.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_madiun.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_madiun.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txt_madiun.StateCommon.Border.Rounding = 2;
            this.txt_madiun.StateCommon.Border.Width = 1;
            this.txt_madiun.StateCommon.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_madiun.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_madiun.TabIndex = 2150;
            this.txt_madiun.Text = "0";
            this.txt_madiun.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_madiun.WordWrap = false;
            // 
            // txt_loaner_dolar
            // 
            this.txt_loaner_dolar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_loaner_dolar.Location = new System.Drawing.Point(353, 35);
            this.txt_loaner_dolar.Name = "txt_loaner_dolar";
            this.txt_loaner_dolar.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_loaner_dolar.ReadOnly = true;
            this.txt_loaner_dolar.Size = new System.Drawing.Size(138, 26);
            this.txt_loaner_dolar.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_loaner_dolar.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_loaner_dolar.StateCommon.Border.ColorAngle = 5F;
            this.txt_loaner_dolar.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_loaner_dolar.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_loaner_dolar.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txt_loaner_dolar.StateCommon.Border.Rounding = 2;
            this.txt_loaner_dolar.StateCommon.Border.Width = 1;
            this.txt_loaner_dolar.StateCommon.Content.Color1 = System.Drawing.Color.DarkGreen;
            this.txt_loaner_dolar.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner_dolar.TabIndex = 2155;
            this.txt_loaner_dolar.Text = "0";
            this.txt_loaner_dolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_loaner_dolar.WordWrap = false;
            // 
            // txt_maduin_dolar
            // 
            this.txt_maduin_dolar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_maduin_dolar.Location = new System.Drawing.Point(353, 3);
            this.txt_maduin_dolar.Name = "txt_maduin_dolar";
            this.txt_maduin_dolar.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_maduin_dolar.ReadOnly = true;
            this.txt_maduin_dolar.Size = new System.Drawing.Size(138, 26);
            this.txt_maduin_dolar.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_maduin_dolar.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_maduin_dolar.StateCommon.Border.ColorAngle = 2F;
            this.txt_maduin_dolar.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_maduin_dolar.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_maduin_dolar.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txt_maduin_dolar.StateCommon.Border.Rounding = 2;
            this.txt_maduin_dolar.StateCommon.Border.Width = 1;
            this.txt_maduin_dolar.StateCommon.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_maduin_dolar.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_maduin_dolar.TabIndex = 2154;
            this.txt_maduin_dolar.Text = "0";
            this.txt_maduin_dolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_maduin_dolar.WordWrap = false;
            // 
            // lbl_cur0
            // 
            this.lbl_cur0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cur0.AutoSize = true;
            this.lbl_cur0.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cur0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cur0.Location = new System.Drawing.Point(497, 0);
            this.lbl_cur0.Name = "lbl_cur0";
            this.tableLayoutPanel1.SetRowSpan(this.lbl_cur0, 2);
            this.lbl_cur0.Size = new System.Drawing.Size(64, 64);
            this.lbl_cur0.TabIndex = 2156;
            this.lbl_cur0.Text = "ليرة سورية";
            this.lbl_cur0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_header2
            // 
            this.lbl_header2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_header2.AutoSize = true;
            this.lbl_header2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header2.Location = new System.Drawing.Point(711, 32);
            this.lbl_header2.Name = "lbl_header2";
            this.lbl_header2.Size = new System.Drawing.Size(121, 32);
            this.lbl_header2.TabIndex = 2152;
            this.lbl_header2.Text = "مجموع الأرصدة الدائنة";
            this.lbl_header2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_loaner
            // 
            this.txt_loaner.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_loaner.Location = new System.Drawing.Point(567, 35);
            this.txt_loaner.Name = "txt_loaner";
            this.txt_loaner.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.txt_loaner.ReadOnly = true;
            this.txt_loaner.Size = new System.Drawing.Size(138, 26);
            this.txt_loaner.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.txt_loaner.StateCommon.Border.Color2 = System.Drawing.Color.Silver;
            this.txt_loaner.StateCommon.Border.ColorAngle = 5F;
            this.txt_loaner.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.txt_loaner.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.txt_loaner.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.txt_loaner.StateCommon.Border.Rounding = 2;
            this.txt_loaner.StateCommon.Border.Width = 1;
            this.txt_loaner.StateCommon.Content.Color1 = System.Drawing.Color.DarkGreen;
            this.txt_loaner.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner.TabIndex = 2151;
            this.txt_loaner.Text = "0";
            this.txt_loaner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_loaner.WordWrap = false;
            // 
            // lbl_ico_search
            // 
            this.lbl_ico_search.BackColor = System.Drawing.Color.White;
            this.lbl_ico_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ico_search.Image = ((System.Drawing.Image)(resources.GetObject("lbl_ico_search.Image")));
            this.lbl_ico_search.Location = new System.Drawing.Point(311, 8);
            this.lbl_ico_search.Name = "lbl_ico_search";
            this.lbl_ico_search.Size = new System.Drawing.Size(13, 16);
            this.lbl_ico_search.TabIndex = 88903;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Image = global::ELDEREN.Properties.Resources.search;
            this.label3.Location = new System.Drawing.Point(550, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 18);
            this.label3.TabIndex = 89002;
            // 
            // frm_Accounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.c_min,
            this.c_max,
            this.c_close});
            this.ClientSize = new System.Drawing.Size(995, 589);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.kryptonPanel1);
            this.MaximizeBox = false;
            this.Name = "frm_Accounts";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.Text = "الحسابات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Accounts_FormClosed);
            this.Load += new System.EventHandler(this.frm_Accounts_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
