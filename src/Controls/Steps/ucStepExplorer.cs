/*
 * Wraps a checkable, columned folder tree for the wizard's folder-selection step. Init builds an
 * ExplorerModel around the check-box node control and binds it to the tree. It also keeps the main
 * form's Next button enabled only while at least one node is checked. The isInit flag ties the
 * calls together: Init rebuilds only when the flag is false, and each refresh path (F5 or the
 * context menu) clears it before asking the wizard to update the step. GetFoldersForSearch reads
 * the selection back from the model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using static DuplicateFileRemover.LogEvent;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepExplorer : UserControl
    {
        /// <summary>
        /// Set by Init once a model is bound; cleared by ExplorerRefresh so the next Init starts
        /// over.
        /// </summary>
        bool isInit;
        public bool IsInit
        {
            get { return isInit ; }
            set { isInit = value; }
        }
        Classes.ExplorerModel explorer = null;

        public ucStepExplorer()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            clmName.Header = Constants.constants.StepExplorerClmName;
            clmDescription.Header = Constants.constants.StepExplorerClmError;
            mRefresh.Text = Constants.constants.StepExplorerLnkRefresh;
        }

        /// <summary>
        /// Получение выбранных папок
        /// </summary>
        /// <returns> массив <strings> выбранных папок </returns>
        public List<string> GetFoldersForSearch()
        {
            // Needs Init to have run first, because explorer stays null until then.
            return explorer.GetFoldersForSearch(treeExplorer);
        }

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        public void Init()
        {
            // Already built: keep the model and the user's checks, and only bring the Next button
            // back in line with them.
            if (IsInit)
            {
                if (explorer != null)
                {
                    MainForm.mainform.btnNext.Enabled = (explorer.CheckedNodes.Count > 0);
                }
                Log.Add("--> Initialize --> IsInit --> true", LogEvent.MessageType.Info, typeof(ucStepExplorer).Name);
                return;
            }
            // Stop any expansion still running on a previous model before the tree is given a new
            // one.
            BreakExpand();
            explorer = new Classes.ExplorerModel(_checkbox);
            explorer.checkCollectionChange += new EventHandler(explorer_checkCollectionChange);
            treeExplorer.Model = explorer;
            IsInit = true;
            Log.Add("--> Initialize", LogEvent.MessageType.Info, typeof(ucStepExplorer).Name);
        }

        /// <summary>
        /// Прерывает раскрытие ветвей
        /// </summary>
        public void BreakExpand()
        {
            if (explorer != null)
            {
                explorer.IsBreak = true;
                // Polls every 5 ms, blocking the calling thread until the model reports that
                // expansion has stopped.
                while (explorer.IsExpandProcess)
                    Thread.Sleep(5);
                Log.Add("explorer --> BreakExpand", LogEvent.MessageType.Debug, typeof(ucStepExplorer).Name);
            }
        }

        /// <summary>
        /// Управление доступностью кнопочки Далее
        /// </summary>
        private void explorer_checkCollectionChange(object sender, EventArgs e)
        {
            if (explorer != null)
            {
                MainForm.mainform.btnNext.Enabled = (explorer.CheckedNodes.Count > 0);
            }
        }

        /// <summary>
        /// Обновление списка папок
        /// </summary>
        private void ExplorerRefresh()
        {
            IsInit = false;
            MainForm.mainform.wizard.UpdateStep(true, 3, false);
        }        

        /// <summary>
        /// Обновить список папок с помощью лнка
        /// </summary>
        private void lnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExplorerRefresh();
        }

        /// <summary>
        /// Обновить список папок с помощью F5
        /// </summary>
        private void treeExplorer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                ExplorerRefresh();
            }
        }

        /// <summary>
        /// Repaints the whole tree on each scroll.
        /// </summary>
        private void treeExplorer_Scroll(object sender, ScrollEventArgs e)
        {
            treeExplorer.Invalidate();
        }

        private void mRefresh_Click(object sender, EventArgs e)
        {
            ExplorerRefresh();
        }        
    }
}
