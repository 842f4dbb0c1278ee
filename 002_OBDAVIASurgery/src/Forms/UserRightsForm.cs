/*
 * Shows one user's rights in a grid and lets them be changed through four check boxes beside it
 * once the role is RolesEnum.I. The constructor picks a right list from the user's role name and
 * binds it to rightsBindingSource, which feeds both the grid and the check boxes. Each selection
 * change calls setCheckboxesState, which rebinds or aggregates the boxes while _selectionChanges
 * is set. Ticking a box writes its value into every selected Right. On OK the list is handed to
 * the user only when the role is I, and ShowDialogForm puts the old role back on any other dialog
 * result.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Rights;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.Forms
{
    public class UserRightsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The user being edited; its Rola is changed in place by ustawRoleJakoIndywidualna and
        /// read again by okSimpleButton_Click.
        /// </summary>
        private OBDAVIA.Surgery.BusinessObjects.User _user;
        /// <summary>
        /// Rights shown in the grid and written by the check-box handlers; passed to SetPrawa on
        /// OK.
        /// </summary>
        private List<Right> _rightList;
        /// <summary>
        /// Set while setCheckboxesState rewrites the check boxes, so the CheckedChanged handlers
        /// ignore those programmatic changes instead of pushing them into the selected rows.
        /// </summary>
        private bool _selectionChanges = false;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton dostosujSimpleButton;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem dostosujLayoutControlItem;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource rightsBindingSource;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.GridColumn colRightEnum;
        private DevExpress.XtraGrid.Columns.GridColumn colRightMeta;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private DevExpress.XtraGrid.Columns.GridColumn colEditable;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertable;
        private DevExpress.XtraGrid.Columns.GridColumn colDeletable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit deleteCheckEdit;
        private DevExpress.XtraEditors.CheckEdit insertCheckEdit;
        private DevExpress.XtraEditors.CheckEdit editCheckEdit;
        private DevExpress.XtraEditors.CheckEdit visibleCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem uprawnieniaLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Role names are compared as strings against Enum.GetName, so Rola must hold the exact
        /// enum member name; any other value, including null, falls into the last branch.
        /// </summary>
        public UserRightsForm(OBDAVIA.Surgery.BusinessObjects.User user)
        {
            InitializeComponent();
            _user = user;
            if (user.Rola == Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.A))
            {
                // A new List over the role's rights, so adding or removing items here does not
                // touch the list held by RoleAdmin's result; the Right objects themselves are
                // shared references.
                _rightList = new List<Right>(Role.RoleAdmin(true).RightList);
            }
            else if (user.Rola == Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.R))
            {
                _rightList = new List<Right>(Role.RoleRegistrat(true).RightList);
            }
            else
            {
                _rightList = user.ParametryUzytkownika.ListaPraw;
                ustawRoleJakoIndywidualna();
            }
            // Replaces the designer's typeof(Right) data source with the real list; the grid and
            // the four bound check boxes all follow this source's current item.
            rightsBindingSource.DataSource = _rightList;
        }

        /// <summary>
        /// Returns the dialog result from ShowDialog: the OK button carries DialogResult.OK and the
        /// Cancel button DialogResult.Cancel, so SetPrawa in okSimpleButton_Click has already run
        /// when OK comes back.
        /// </summary>
        public static DialogResult ShowDialogForm(OBDAVIA.Surgery.BusinessObjects.User user)
        {
            DialogResult result = DialogResult.None;
            // "Dostosuj" sets the role before OK; a cancelled dialog restores it.
            string rola = user.Rola;
            using (UserRightsForm ef = new UserRightsForm(user))
            {
                result = ef.ShowDialog();
            }
            if (result != DialogResult.OK)
            {
                user.Rola = rola;
            }
            return result;
        }

        /// <summary>
        /// Hides the text of Deletable, Editable and Insertable cells when the row's RightMeta does
        /// not allow that action, so a right without, say, CanDelete shows an empty Usuwanie cell.
        /// Negative row handles are skipped because they do not map to a Right in the list.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                Right uprawnienie = (Right)gridView1.GetRow(e.RowHandle);
                if (uprawnienie != null)
                {
                    if ((e.Column.FieldName == GetPropertyName<Right>(f => f.Deletable) && !uprawnienie.RightMeta.CanDelete) ||
                        (e.Column.FieldName == GetPropertyName<Right>(f => f.Editable) && !uprawnienie.RightMeta.CanEdit) ||
                        (e.Column.FieldName == GetPropertyName<Right>(f => f.Insertable) && !uprawnienie.RightMeta.CanInsert))
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name of the property a lambda selects, e.g. f =&gt; f.Deletable gives
        /// "Deletable". A plain member access is a MemberExpression; a value-type property
        /// converted to the result type arrives wrapped in a UnaryExpression (Convert), so its
        /// operand is unwrapped first. A selected field or any other body leaves propertyInfo null
        /// and raises ArgumentException.
        /// </summary>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> property)
        {
            PropertyInfo propertyInfo = null;
            Expression body = property.Body;
            if (body is MemberExpression)
            {
                propertyInfo = ((body as MemberExpression)
                .Member as PropertyInfo);
            }
            else if (body is UnaryExpression)
            {
                propertyInfo = ((((UnaryExpression)body).Operand as MemberExpression)
                .Member as PropertyInfo);
            }
            if (propertyInfo == null)
            {
                throw new ArgumentException("The lambda expression 'property' should point to a valid Property");
            }
            return propertyInfo.Name;
        }

        /// <summary>
        /// Same extraction for lambdas typed to object, which is the overload this form calls: f
        /// =&gt; f.Visible is a bool boxed to object, so it always comes through the
        /// UnaryExpression branch.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> property)
        {
            PropertyInfo propertyInfo = null;
            Expression body = property.Body;
            if (body is MemberExpression)
            {
                propertyInfo = ((body as MemberExpression)
                .Member as PropertyInfo);
            }
            else if (body is UnaryExpression)
            {
                propertyInfo = ((((UnaryExpression)body).Operand as MemberExpression)
                .Member as PropertyInfo);
            }
            if (propertyInfo == null)
            {
                throw new ArgumentException("The lambda expression 'property' should point to a valid Property");
            }
            return propertyInfo.Name;

        }

        /// <summary>
        /// Pairs with gridView1_CustomDrawCell: for actions the right's RightMeta forbids, the cell
        /// gets the plain text editor instead of the column's default, so no check box is painted
        /// there.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                Right uprawnienie = (Right)gridView1.GetRow(e.RowHandle);
                if (uprawnienie != null && ((e.Column.FieldName == GetPropertyName<Right>(f => f.Deletable) && !uprawnienie.RightMeta.CanDelete) ||
                    (e.Column.FieldName == GetPropertyName<Right>(f => f.Editable) && !uprawnienie.RightMeta.CanEdit) ||
                    (e.Column.FieldName == GetPropertyName<Right>(f => f.Insertable) && !uprawnienie.RightMeta.CanInsert)))
                {
                    e.RepositoryItem = repositoryItemTextEdit1;
                }
            }
        }

        /// <summary>
        /// Brings the four check boxes in line with the grid selection. With no selected rows they
        /// are bound to the binding source's current item and their visibility follows the focused
        /// row's RightMeta. With a selection they are unbound and each shows the value shared by
        /// the selected rows, or null when they differ.
        /// </summary>
        private void setCheckboxesState()
        {
            _selectionChanges = true;
            bool canEdit = false;
            bool canInsert = false;
            bool canDelete = false;
            // Bindings are cleared first so that the aggregated values assigned below are not
            // written back into the current item.
            visibleCheckEdit.DataBindings.Clear();
            editCheckEdit.DataBindings.Clear();
            insertCheckEdit.DataBindings.Clear();
            deleteCheckEdit.DataBindings.Clear();
            if (gridView1.SelectedRowsCount < 1)
            {
                visibleCheckEdit.DataBindings.Add("EditValue", rightsBindingSource, GetPropertyName<Right>(f => f.Visible));
                editCheckEdit.DataBindings.Add("EditValue", rightsBindingSource, GetPropertyName<Right>(f => f.Editable));
                insertCheckEdit.DataBindings.Add("EditValue", rightsBindingSource, GetPropertyName<Right>(f => f.Insertable));
                deleteCheckEdit.DataBindings.Add("EditValue", rightsBindingSource, GetPropertyName<Right>(f => f.Deletable));
                Right uprawnienie = (Right)gridView1.GetFocusedRow();
                if (uprawnienie != null)
                {
                    canEdit = uprawnienie.RightMeta.CanEdit;
                    canInsert = uprawnienie.RightMeta.CanInsert;
                    canDelete = uprawnienie.RightMeta.CanDelete;
                }
            }
            else
            {
                // null means "rows disagree". The first row seeds each value; later rows can only
                // reset it to null, e.g. Visible true, true, false ends as null, while true, true
                // stays true.
                bool? allVisible = null;
                bool? allEdit = null;
                bool? allInsert = null;
                bool? allDelete = null;
                int i = 0;
                foreach (int rowHandle in gridView1.GetSelectedRows())
                {
                    Right uprawnienie = (Right)gridView1.GetRow(rowHandle);
                    if (uprawnienie != null)
                    {
                        // A box is shown when at least one selected right allows that action, so
                        // OR accumulates across rows.
                        canEdit |= uprawnienie.RightMeta.CanEdit;
                        canInsert |= uprawnienie.RightMeta.CanInsert;
                        canDelete |= uprawnienie.RightMeta.CanDelete;
                        if (i == 0)
                        {
                            allVisible = uprawnienie.Visible;
                            allEdit = uprawnienie.Editable;
                            allInsert = uprawnienie.Insertable;
                            allDelete = uprawnienie.Deletable;
                        }
                        else
                        {
                            if (allVisible != null)
                            {
                                if (allVisible != uprawnienie.Visible)
                                {
                                    allVisible = null;
                                }
                            }
                            // Rows whose RightMeta forbids editing are skipped when comparing, so
                            // their stored Editable value cannot turn a shared value into null.
                            if (allEdit != null && uprawnienie.RightMeta.CanEdit)
                            {
                                if (allEdit != uprawnienie.Editable)
                                {
                                    allEdit = null;
                                }
                            }
                            if (allInsert != null && uprawnienie.RightMeta.CanInsert)
                            {
                                if (allInsert != uprawnienie.Insertable)
                                {
                                    allInsert = null;
                                }
                            }
                            if (allDelete != null && uprawnienie.RightMeta.CanDelete)
                            {
                                if (allDelete != uprawnienie.Deletable)
                                {
                                    allDelete = null;
                                }
                            }
                        }
                        i++;
                    }

                }
                visibleCheckEdit.EditValue = allVisible;
                editCheckEdit.EditValue = allEdit;
                insertCheckEdit.EditValue = allInsert;
                deleteCheckEdit.EditValue = allDelete;
            }
            // Hidden boxes cannot be ticked, which keeps the handlers from touching actions no
            // selected right allows.
            editCheckEdit.Visible = canEdit;
            insertCheckEdit.Visible = canInsert;
            deleteCheckEdit.Visible = canDelete;
            // Cleared only after every EditValue and Visible assignment above, because those
            // assignments raise the change events this flag suppresses.
            _selectionChanges = false;
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            setCheckboxesState();
        }

        /// <summary>
        /// Attached to visibleCheckEdit.Properties.CheckStateChanged. Writes the box's state into
        /// every selected right; unchecking also clears Editable, Insertable and Deletable, so a
        /// right that is not visible never keeps other actions.
        /// </summary>
        private void visibleCheckEdit_Properties_CheckStateChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chEdit = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!_selectionChanges && chEdit != null)
            {
                if (gridView1.SelectedRowsCount >= 1)
                {
                    foreach (int rowHandle in gridView1.GetSelectedRows())
                    {
                        Right uprawnienie = (Right)gridView1.GetRow(rowHandle);
                        if (uprawnienie != null)
                        {
                            uprawnienie.Visible = chEdit.Checked;
                            if (uprawnienie.Visible == false)
                            {
                                uprawnienie.Editable = false;
                                uprawnienie.Insertable = false;
                                uprawnienie.Deletable = false;
                            }
                        }
                    }
                    // Called again because the other three flags may have just changed for the
                    // selected rows, and their boxes must show the new shared values.
                    setCheckboxesState();
                }
                // Afterwards the grid is refreshed so the cells show the values written directly
                // into the Right objects.
                rightsBindingSource.ResumeBinding();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Only rights whose RightMeta.CanEdit is true are changed; the others keep Editable as it
        /// was even when they are selected.
        /// </summary>
        private void editCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chEdit = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!_selectionChanges && chEdit != null)
            {
                if (gridView1.SelectedRowsCount >= 1)
                {
                    foreach (int rowHandle in gridView1.GetSelectedRows())
                    {
                        Right uprawnienie = (Right)gridView1.GetRow(rowHandle);
                        if (uprawnienie != null && uprawnienie.RightMeta.CanEdit)
                        {
                            uprawnienie.Editable = chEdit.Checked;
                        }
                    }
                }
                rightsBindingSource.ResumeBinding();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Same pattern as editCheckEdit_CheckedChanged, gated by RightMeta.CanInsert.
        /// </summary>
        private void insertCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chEdit = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!_selectionChanges && chEdit != null)
            {
                if (gridView1.SelectedRowsCount >= 1)
                {
                    foreach (int rowHandle in gridView1.GetSelectedRows())
                    {
                        Right uprawnienie = (Right)gridView1.GetRow(rowHandle);
                        if (uprawnienie != null && uprawnienie.RightMeta.CanInsert)
                        {
                            uprawnienie.Insertable = chEdit.Checked;
                        }
                    }
                }
                rightsBindingSource.ResumeBinding();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Same pattern as editCheckEdit_CheckedChanged, gated by RightMeta.CanDelete.
        /// </summary>
        private void deleteCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit chEdit = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!_selectionChanges && chEdit != null)
            {
                if (gridView1.SelectedRowsCount >= 1)
                {
                    foreach (int rowHandle in gridView1.GetSelectedRows())
                    {
                        Right uprawnienie = (Right)gridView1.GetRow(rowHandle);
                        if (uprawnienie != null && uprawnienie.RightMeta.CanDelete)
                        {
                            uprawnienie.Deletable = chEdit.Checked;
                        }
                    }
                }
                rightsBindingSource.ResumeBinding();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Switches a user with role A or R into editable mode; the list copied from the role stays
        /// in _rightList and becomes the one saved on OK.
        /// </summary>
        private void dostosujSimpleButton_Click(object sender, EventArgs e)
        {
            ustawRoleJakoIndywidualna();
        }

        /// <summary>
        /// Metoda ukrywa pole służące do dostosowywania uprawnień i ustawia parametr Rola użytkownika jako INDYWIDUALNA
        /// </summary>
        private void ustawRoleJakoIndywidualna()
        {
            // The check-box panel starts with Visibility Never in the designer and only appears
            // through this method.
            uprawnieniaLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Written to the user object at once, not on OK, which is why ShowDialogForm keeps the
            // previous value to restore.
            _user.Rola = Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.I);
            dostosujLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs before the form closes with DialogResult.OK. For roles A and R the edited list is
        /// not stored; only the role name stays as it was.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            if (_user.Rola == Enum.GetName(typeof(DefaultRole.RolesEnum), DefaultRole.RolesEnum.I))
            {
                _user.SetPrawa(_rightList);
            }
        }

        /// <summary>
        /// Second handler on visibleCheckEdit, attached to its CheckedChanged event. With exactly
        /// one selected row the box is still bound, so ResetCurrentItem re-reads the current Right
        /// and the grid is refreshed to show it.
        /// </summary>
        private void visibleCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                rightsBindingSource.ResetCurrentItem();
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns rightsBindingSource, then the form's own
        /// controls.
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
        /// Builds the layout. The grid view is read-only with multi-select, so rights change only
        /// through the four check boxes, each bound to rightsBindingSource by field name.
        /// layoutView1 is registered but gridView1 is the main view. The OK and Cancel buttons
        /// carry the dialog results read by ShowDialogForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRightsForm));
            layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            rightsBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRightEnum = new DevExpress.XtraGrid.Columns.GridColumn();
            colRightMeta = new DevExpress.XtraGrid.Columns.GridColumn();
            colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            colEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            colInsertable = new DevExpress.XtraGrid.Columns.GridColumn();
            colDeletable = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            deleteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            insertCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            editCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            visibleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            dostosujSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            dostosujLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            uprawnieniaLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rightsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deleteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(insertCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(visibleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dostosujLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uprawnieniaLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            SuspendLayout();
            // 
            // layoutView1
            // 
            layoutView1.CardMinSize = new System.Drawing.Size(290, 119);
            layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            layoutViewColumn1,
            layoutViewColumn2,
            layoutViewColumn4,
            layoutViewColumn3});
            layoutView1.GridControl = gridControl1;
            layoutView1.Name = "layoutView1";
            layoutView1.TemplateCard = layoutViewCard1;
            // 
            // layoutViewColumn1
            // 
            layoutViewColumn1.Caption = "Dostępne";
            layoutViewColumn1.ColumnEdit = repositoryItemCheckEdit1;
            layoutViewColumn1.FieldName = "Visible";
            layoutViewColumn1.LayoutViewField = layoutViewField_layoutViewColumn1;
            layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // layoutViewField_layoutViewColumn1
            // 
            layoutViewField_layoutViewColumn1.EditorPreferredWidth = 204;
            layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(270, 20);
            layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(57, 13);
            layoutViewField_layoutViewColumn1.TextToControlDistance = 5;
            // 
            // layoutViewColumn2
            // 
            layoutViewColumn2.Caption = "Edycja";
            layoutViewColumn2.ColumnEdit = repositoryItemCheckEdit1;
            layoutViewColumn2.FieldName = "Editable";
            layoutViewColumn2.LayoutViewField = layoutViewField_layoutViewColumn2;
            layoutViewColumn2.Name = "layoutViewColumn2";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            layoutViewField_layoutViewColumn2.EditorPreferredWidth = 204;
            layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 20);
            layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(270, 20);
            layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(57, 13);
            layoutViewField_layoutViewColumn2.TextToControlDistance = 5;
            // 
            // layoutViewColumn4
            // 
            layoutViewColumn4.Caption = "Usuwanie";
            layoutViewColumn4.ColumnEdit = repositoryItemCheckEdit1;
            layoutViewColumn4.FieldName = "Deletable";
            layoutViewColumn4.LayoutViewField = layoutViewField_layoutViewColumn4;
            layoutViewColumn4.Name = "layoutViewColumn4";
            // 
            // layoutViewField_layoutViewColumn4
            // 
            layoutViewField_layoutViewColumn4.EditorPreferredWidth = 204;
            layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 60);
            layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(270, 20);
            layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(57, 13);
            layoutViewField_layoutViewColumn4.TextToControlDistance = 5;
            // 
            // layoutViewColumn3
            // 
            layoutViewColumn3.Caption = "Dodawanie";
            layoutViewColumn3.ColumnEdit = repositoryItemCheckEdit1;
            layoutViewColumn3.FieldName = "Insertable";
            layoutViewColumn3.LayoutViewField = layoutViewField_layoutViewColumn3;
            layoutViewColumn3.Name = "layoutViewColumn3";
            // 
            // layoutViewField_layoutViewColumn3
            // 
            layoutViewField_layoutViewColumn3.EditorPreferredWidth = 204;
            layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 40);
            layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(270, 20);
            layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(57, 13);
            layoutViewField_layoutViewColumn3.TextToControlDistance = 5;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = rightsBindingSource;
            gridControl1.Location = new System.Drawing.Point(24, 138);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1,
            repositoryItemTextEdit1});
            gridControl1.Size = new System.Drawing.Size(572, 373);
            gridControl1.TabIndex = 6;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1,
            layoutView1});
            // 
            // rightsBindingSource
            // 
            rightsBindingSource.DataSource = typeof(OBDAVIA.Surgery.BusinessObjects.Rights.Right);
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRightEnum,
            colRightMeta,
            colVisible,
            colEditable,
            colInsertable,
            colDeletable});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.ViewCaption = "Przydzielone prawa";
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(gridView1_CustomRowCellEdit);
            gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);
            // 
            // colRightEnum
            // 
            colRightEnum.FieldName = "RightEnum";
            colRightEnum.Name = "colRightEnum";
            // 
            // colRightMeta
            // 
            colRightMeta.Caption = "Nazwa uprawnienia";
            colRightMeta.FieldName = "RightMeta.Name";
            colRightMeta.Name = "colRightMeta";
            colRightMeta.OptionsColumn.ReadOnly = true;
            colRightMeta.Visible = true;
            colRightMeta.VisibleIndex = 0;
            // 
            // colVisible
            // 
            colVisible.Caption = "Widoczne";
            colVisible.FieldName = "Visible";
            colVisible.Name = "colVisible";
            colVisible.OptionsColumn.FixedWidth = true;
            colVisible.Visible = true;
            colVisible.VisibleIndex = 1;
            // 
            // colEditable
            // 
            colEditable.Caption = "Edycja";
            colEditable.FieldName = "Editable";
            colEditable.Name = "colEditable";
            colEditable.OptionsColumn.FixedWidth = true;
            colEditable.Visible = true;
            colEditable.VisibleIndex = 2;
            // 
            // colInsertable
            // 
            colInsertable.Caption = "Dodawanie";
            colInsertable.FieldName = "Insertable";
            colInsertable.Name = "colInsertable";
            colInsertable.OptionsColumn.FixedWidth = true;
            colInsertable.Visible = true;
            colInsertable.VisibleIndex = 3;
            // 
            // colDeletable
            // 
            colDeletable.Caption = "Usuwanie";
            colDeletable.FieldName = "Deletable";
            colDeletable.Name = "colDeletable";
            colDeletable.OptionsColumn.FixedWidth = true;
            colDeletable.Visible = true;
            colDeletable.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutViewCard1
            // 
            layoutViewCard1.CustomizationFormText = "TemplateCard";
            layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutViewField_layoutViewColumn1,
            layoutViewField_layoutViewColumn2,
            layoutViewField_layoutViewColumn3,
            layoutViewField_layoutViewColumn4});
            layoutViewCard1.Name = "layoutViewCard1";
            layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            layoutViewCard1.Text = "TemplateCard";
            // 
            // layoutControl1
            // 
            layoutControl1.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControl1.Appearance.Control.Options.UseFont = true;
            layoutControl1.Appearance.ControlDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControl1.Appearance.ControlDropDown.Options.UseFont = true;
            layoutControl1.Controls.Add(cancelSimpleButton);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(okSimpleButton);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(dostosujSimpleButton);
            layoutControl1.Controls.Add(memoEdit1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1136, 134, 334, 657);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(784, 562);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // cancelSimpleButton
            // 
            cancelSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cancelSimpleButton.Appearance.Options.UseFont = true;
            cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelSimpleButton.Location = new System.Drawing.Point(102, 527);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new System.Drawing.Size(86, 22);
            cancelSimpleButton.StyleController = layoutControl1;
            cancelSimpleButton.TabIndex = 13;
            cancelSimpleButton.Text = "Anuluj";
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(deleteCheckEdit);
            groupControl1.Controls.Add(insertCheckEdit);
            groupControl1.Controls.Add(editCheckEdit);
            groupControl1.Controls.Add(visibleCheckEdit);
            groupControl1.Location = new System.Drawing.Point(612, 107);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(160, 416);
            groupControl1.TabIndex = 12;
            groupControl1.Text = "Właściwości uprawnień";
            groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(groupControl1_Paint);
            // 
            // deleteCheckEdit
            // 
            deleteCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", rightsBindingSource, "Deletable", true));
            deleteCheckEdit.Location = new System.Drawing.Point(5, 109);
            deleteCheckEdit.Name = "deleteCheckEdit";
            deleteCheckEdit.Properties.Caption = "Usuwanie";
            deleteCheckEdit.Properties.CheckStateChanged += new System.EventHandler(deleteCheckEdit_CheckedChanged);
            deleteCheckEdit.Size = new System.Drawing.Size(108, 21);
            deleteCheckEdit.StyleController = layoutControl1;
            deleteCheckEdit.TabIndex = 12;
            // 
            // insertCheckEdit
            // 
            insertCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", rightsBindingSource, "Insertable", true));
            insertCheckEdit.Location = new System.Drawing.Point(5, 82);
            insertCheckEdit.Name = "insertCheckEdit";
            insertCheckEdit.Properties.Caption = "Dodawanie";
            insertCheckEdit.Properties.CheckStateChanged += new System.EventHandler(insertCheckEdit_CheckedChanged);
            insertCheckEdit.Size = new System.Drawing.Size(108, 21);
            insertCheckEdit.StyleController = layoutControl1;
            insertCheckEdit.TabIndex = 11;
            // 
            // editCheckEdit
            // 
            editCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", rightsBindingSource, "Editable", true));
            editCheckEdit.Location = new System.Drawing.Point(5, 55);
            editCheckEdit.Name = "editCheckEdit";
            editCheckEdit.Properties.Caption = "Edycja";
            editCheckEdit.Properties.CheckStateChanged += new System.EventHandler(editCheckEdit_CheckedChanged);
            editCheckEdit.Size = new System.Drawing.Size(108, 21);
            editCheckEdit.StyleController = layoutControl1;
            editCheckEdit.TabIndex = 9;
            // 
            // visibleCheckEdit
            // 
            visibleCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", rightsBindingSource, "Visible", true));
            visibleCheckEdit.Location = new System.Drawing.Point(5, 28);
            visibleCheckEdit.Name = "visibleCheckEdit";
            visibleCheckEdit.Properties.Caption = "Widoczny";
            visibleCheckEdit.Properties.CheckStateChanged += new System.EventHandler(visibleCheckEdit_Properties_CheckStateChanged);
            visibleCheckEdit.Size = new System.Drawing.Size(108, 21);
            visibleCheckEdit.StyleController = layoutControl1;
            visibleCheckEdit.TabIndex = 8;
            visibleCheckEdit.CheckedChanged += new System.EventHandler(visibleCheckEdit_CheckedChanged);
            // 
            // okSimpleButton
            // 
            okSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            okSimpleButton.Appearance.Options.UseFont = true;
            okSimpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okSimpleButton.Location = new System.Drawing.Point(12, 527);
            okSimpleButton.Name = "okSimpleButton";
            okSimpleButton.Size = new System.Drawing.Size(86, 23);
            okSimpleButton.StyleController = layoutControl1;
            okSimpleButton.TabIndex = 11;
            okSimpleButton.Text = "OK";
            okSimpleButton.Click += new System.EventHandler(okSimpleButton_Click);
            // 
            // dostosujSimpleButton
            // 
            dostosujSimpleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dostosujSimpleButton.Appearance.Options.UseFont = true;
            dostosujSimpleButton.Location = new System.Drawing.Point(12, 78);
            dostosujSimpleButton.Name = "dostosujSimpleButton";
            dostosujSimpleButton.Size = new System.Drawing.Size(76, 23);
            dostosujSimpleButton.StyleController = layoutControl1;
            dostosujSimpleButton.TabIndex = 5;
            dostosujSimpleButton.Text = "Dostosuj";
            dostosujSimpleButton.Click += new System.EventHandler(dostosujSimpleButton_Click);
            // 
            // memoEdit1
            // 
            memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            memoEdit1.Enabled = false;
            memoEdit1.Location = new System.Drawing.Point(12, 12);
            memoEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            memoEdit1.Properties.ReadOnly = true;
            memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            memoEdit1.Size = new System.Drawing.Size(760, 60);
            memoEdit1.StyleController = layoutControl1;
            memoEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            dostosujLayoutControlItem,
            simpleSeparator1,
            simpleSeparator2,
            layoutControlItem5,
            layoutControlGroup3,
            layoutControlItem4});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(784, 562);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = memoEdit1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 64);
            layoutControlItem1.MinSize = new System.Drawing.Size(28, 64);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(764, 64);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // dostosujLayoutControlItem
            // 
            dostosujLayoutControlItem.Control = dostosujSimpleButton;
            dostosujLayoutControlItem.CustomizationFormText = "layoutControlItem2";
            dostosujLayoutControlItem.Location = new System.Drawing.Point(0, 66);
            dostosujLayoutControlItem.MaxSize = new System.Drawing.Size(80, 27);
            dostosujLayoutControlItem.MinSize = new System.Drawing.Size(80, 27);
            dostosujLayoutControlItem.Name = "dostosujLayoutControlItem";
            dostosujLayoutControlItem.Size = new System.Drawing.Size(764, 27);
            dostosujLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            dostosujLayoutControlItem.Text = "dostosujLayoutControlItem";
            dostosujLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            dostosujLayoutControlItem.TextToControlDistance = 0;
            dostosujLayoutControlItem.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            simpleSeparator1.Location = new System.Drawing.Point(0, 64);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(764, 2);
            simpleSeparator1.Text = "simpleSeparator1";
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            simpleSeparator2.Location = new System.Drawing.Point(0, 93);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(764, 2);
            simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.BestFitWeight = 0;
            layoutControlItem5.Control = okSimpleButton;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 515);
            layoutControlItem5.MaxSize = new System.Drawing.Size(90, 27);
            layoutControlItem5.MinSize = new System.Drawing.Size(90, 27);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(90, 27);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2,
            uprawnieniaLayoutControlItem});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 95);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(764, 420);
            layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Lista udzielonych uprawnień";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(600, 420);
            layoutControlGroup2.Text = "Lista udzielonych uprawnień";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControl1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(576, 377);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // uprawnieniaLayoutControlItem
            // 
            uprawnieniaLayoutControlItem.Control = groupControl1;
            uprawnieniaLayoutControlItem.CustomizationFormText = "uprawnieniaLayoutControlItem";
            uprawnieniaLayoutControlItem.Location = new System.Drawing.Point(600, 0);
            uprawnieniaLayoutControlItem.MinSize = new System.Drawing.Size(104, 24);
            uprawnieniaLayoutControlItem.Name = "uprawnieniaLayoutControlItem";
            uprawnieniaLayoutControlItem.Size = new System.Drawing.Size(164, 420);
            uprawnieniaLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            uprawnieniaLayoutControlItem.Text = "uprawnieniaLayoutControlItem";
            uprawnieniaLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            uprawnieniaLayoutControlItem.TextToControlDistance = 0;
            uprawnieniaLayoutControlItem.TextVisible = false;
            uprawnieniaLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cancelSimpleButton;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(90, 515);
            layoutControlItem4.MaxSize = new System.Drawing.Size(90, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(90, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(674, 27);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // UserRightsForm
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(layoutControl1);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new System.Drawing.Size(800, 600);
            Name = "UserRightsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Prawa użytkownika";
            ((System.ComponentModel.ISupportInitialize)(layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rightsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(deleteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(insertCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(visibleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dostosujLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uprawnieniaLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ResumeLayout(false);
        }
    }
}
