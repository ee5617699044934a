/*
 * Lists the files of one solution in a read-only grid and sends the toolbar, context-menu and
 * double-click actions to FileForm and the file manager. Setting SolutionId enables New File. The
 * list is filled on load (outside design mode) and on Refresh: the binding source gets the
 * manager's files for that id, or is cleared when there is no id. View, Modify and Delete act on
 * the focused row, and their items are enabled from the row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using ValviTo.Interface;
using System.Collections.ObjectModel;

namespace ValviTo
{
    internal partial class FilesUserControl : UserControl
    {
        private int? _SolutionId = null;
        [Category( "ValviTo" ), Bindable( true )]
        public int? SolutionId
        {
            get { return _SolutionId; }
            // Only toggles the New File button; the grid is not reloaded, so the old rows stay
            // until Refresh runs.
            set
            {
                _SolutionId = value;
                addFileToolStripButton.Enabled = _SolutionId != null;
            }
        }
        
        public FilesUserControl()
        {
            InitializeComponent();
        }
       
        private void OnNew( object sender, EventArgs e )
        {
            // Only a non-null result is appended, and adding through the binding source shows the
            // new row without a reload.
            IFile newFile = FileForm.New( _SolutionId );
            if( newFile != null )
            {
                fileBindingSource.Add( newFile );
            }
        }

        private void OnView( object sender, EventArgs e )
        {
            // The as-cast gives null when the focused handle has no IFile row, so the action does
            // nothing.
            IFile file = fileGridView.GetRow( fileGridView.FocusedRowHandle ) as IFile;            
            if( file != null )
            {
                FileForm.View( file );
            }
        }

        private void OnDoubleClick( object sender, EventArgs e )
        {
            // Hit-test at the current mouse position; a negative row handle means the click was
            // not on a data row, so nothing opens.
            GridHitInfo info = fileGridView.CalcHitInfo( fileGridControl.PointToClient( Control.MousePosition ) );            
            if( info.RowHandle >= 0 )
            {
                OnView( sender, e );
            }
        }

        private void OnModify( object sender, EventArgs e )
        {
            IFile file = fileGridView.GetRow( fileGridView.FocusedRowHandle ) as IFile;
            if( file != null )
            {
                FileForm.Modify( file );
            }
        }

        private void OnDelete( object sender, EventArgs e )
        {
            IFile file = fileGridView.GetRow( fileGridView.FocusedRowHandle ) as IFile;
            if( file == null )
            {
                return;
            }
            // Button2 makes No the default answer, so pressing Enter does not delete.
            if( MessageBox.Show( "Delete this file？", file.Name, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
            {
                Program.DataCenter.FileManager.Delete( file );

                // The local removal runs only when the data source is a Collection<IFile>; the
                // grid is then reloaded from the manager either way.
                Collection<IFile> fileCollection = fileBindingSource.DataSource as Collection<IFile>;
                if( fileCollection != null && fileCollection.Contains( file ) )
                {
                    fileCollection.Remove( file );
                }

                OnRefreshData();
            }
        }

        private void OnFocusedRowChanged( object sender, FocusedRowChangedEventArgs e )
        {
            // Enablement is driven by the row count alone, so with zero rows all six items are
            // off.
            viewToolStripButton.Enabled =               
                fileGridView.RowCount > 0;

            viewMenuItem.Enabled =
                fileGridView.RowCount > 0; 
                
            modifyToolStripButton.Enabled =
                fileGridView.RowCount > 0;

            modifyMenuItem.Enabled =                
                fileGridView.RowCount > 0;

            deleteToolStripButton.Enabled =
                fileGridView.RowCount > 0;

            deleteMenuItem.Enabled =                
                fileGridView.RowCount > 0;
        }

        private void OnRefreshData()
        {
            fileBindingSource.SuspendBinding();
            if( _SolutionId != null && _SolutionId.HasValue )
            {
                fileBindingSource.DataSource = Program.DataCenter.FileManager.GetBySolutionId( _SolutionId );
            }
            else
            {
                fileBindingSource.Clear();
            }
            fileBindingSource.ResumeBinding();
        }

        private void OnRefreshData( object sender, EventArgs e )
        {
            OnRefreshData();
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            // The designer skips loading, which would otherwise call Program.DataCenter at design
            // time.
            if( !DesignMode )
            {
                OnRefreshData();
            }
        }
    }
}
