/*
 * Lists the in-memory log entries newest first in a read-only grid and shows the full text of the
 * selected entry beside it. LoadLogList rebinds the grid to a fresh copy of LOGGER.Logs when the
 * form is built, on Refresh and after Clear, then calls the selection handler itself. That handler
 * reads the current row's LogMessage, unescapes its extra-info and exception text, and rebuilds
 * the details box.
 */
using MELSALIO.ELedgerSignApp.Loggers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MELSALIO.ELedgerSignApp
{
    public partial class LogsViewerForm : Form
    {
        public LogsViewerForm()
        {
            InitializeComponent();
            LoadLogList();
        }

        private void RefreshLogListToolItem_Click(object sender, EventArgs e)
        {
            LoadLogList();
        }

        private void ClearLogListToolItem_Click(object sender, EventArgs e)
        {
            // The reload right after clearing makes the removed rows leave the grid at once.
            LOGGER.ClearLogs();
            LoadLogList();
        }

        private void LoadLogList()
        {
            // Keeps only the four designer columns, which bind through their DataPropertyName,
            // instead of a generated column for every bindable property of LogMessage.
            LogsDataGridView.AutoGenerateColumns = false;

            // Newest entries come first. ToList takes a snapshot under the lock that LOGGER's adds
            // take, so logs written later appear only after a refresh.
            List<LogMessage> logs;
            lock (LOGGER.Logs.SyncRoot) logs = LOGGER.Logs.OrderByDescending(p => p.LogTime).ToList();
            var list = new BindingList<LogMessage>(logs);
            var bs = new BindingSource(list, null);
            LogsDataGridView.DataSource = bs;
            // Mono raises no SelectionChanged when the rows go, so the details follow the current
            // row here as well.
            LogsDataGridView_SelectionChanged(LogsDataGridView, EventArgs.Empty);
        }

        private void LogsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (LogsDataGridView.CurrentRow != null)
            {
                var logMessage = LogsDataGridView.CurrentRow.DataBoundItem as LogMessage;

                var additionalInfo = logMessage.AdditionalInfo;

                // Turns escaped text back into readable lines: escaped quotes become quotes,
                // escaped and real carriage returns are dropped, and escaped newlines become
                // Environment.NewLine.
                additionalInfo = additionalInfo?.Replace("\\\"", "\"");
                additionalInfo = additionalInfo?.Replace("\\\\\\\\r", "");
                additionalInfo = additionalInfo?.Replace("\\\\r", "");
                additionalInfo = additionalInfo?.Replace("\r", "");
                // Four backslashes before n must be cut to two before the next step: a\\\\nb
                // becomes a\\nb, then a, a line break and b; in the other order two backslashes
                // would remain before the break.
                additionalInfo = additionalInfo?.Replace("\\\\\\\\n", "\\\\n");
                additionalInfo = additionalInfo?.Replace("\\\\n", Environment.NewLine);

                var exceptionDetails = logMessage.ExceptionDetails;

                exceptionDetails = exceptionDetails?.Replace("\\\"", "\"");
                exceptionDetails = exceptionDetails?.Replace("\\\\\\\\r", "");
                exceptionDetails = exceptionDetails?.Replace("\\\\r", "");
                exceptionDetails = exceptionDetails?.Replace("\r", "");
                exceptionDetails = exceptionDetails?.Replace("\\\\\\\\n", "\\\\n");
                exceptionDetails = exceptionDetails?.Replace("\\\\n", Environment.NewLine);

                // The time is shown day first with a 24-hour clock.
                LogDetailsRichTextBox.Text = "[LOG TİPİ : " + logMessage.LogType + "]  [LOG ZAMANI : " + logMessage.LogTime.ToString("dd.MM.yyyy HH:mm:ss") + "]  [TRACEID : " + logMessage.TraceId + "]";
                LogDetailsRichTextBox.Text += Environment.NewLine;
                LogDetailsRichTextBox.Text += Environment.NewLine + "[MESAJ] : " + logMessage.Message;
                LogDetailsRichTextBox.Text += Environment.NewLine;
                LogDetailsRichTextBox.Text += Environment.NewLine + "[EK BİLGİ]";
                LogDetailsRichTextBox.Text += Environment.NewLine + additionalInfo;

                LogDetailsRichTextBox.Text += Environment.NewLine;
                LogDetailsRichTextBox.Text += Environment.NewLine + "[HATA DETAYLARI]";
                LogDetailsRichTextBox.Text += Environment.NewLine + exceptionDetails;
            }
            else
            {
                // An empty list, as after Clear, leaves no current row, so the details are
                // blanked.
                LogDetailsRichTextBox.Text = "";
            }
        }
    }
}
