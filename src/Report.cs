/*
 * Produces an HTML duplicate report from a template resource and lets the user save and open it.
 * The constructor fills placeholders with program details and, given a FileAnalize, with overall
 * counters and a section per group listing each file. Save asks for a path, writes the finished
 * text and hands the file to the default browser through NewWindow.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using DuplicateFileRemover.Properties;
using DfrLibrary;

namespace DuplicateFileRemover
{
	public class Report
	{
		string Template = Resources.template;

		StringBuilder HeadStatistic = new StringBuilder();

		[DllImport("shell32.dll")]
		private static extern IntPtr ShellExecute(
					IntPtr hwnd,
					string Operation,
					string File,
					string Parameters,
					string Directory,
					int nShowCmd);

		public Report(FileAnalize fileanalize)
		{
			if (Settings.IsJapanVersion)
				Template = Template.Replace("#metadata#", Settings.ReportMetaData);
			else
				Template = Template.Replace("#metadata#", Settings.ReportMetaData);

			Template = Template.Replace("#ProgrammName#",	"Duplicate File Remover");
			Template = Template.Replace("#Version#",		String.Format("{0} {1}" ,Constants.constants.setpWelcomeVersion,	Utils.GetVersion( Application.ProductVersion, Application.StartupPath )));
			Template = Template.Replace("#HomePage#",		String.Format("{0} {1}" ,Constants.constants.setpWelcomeHomePage,	Settings.HomePage));
			Template = Template.Replace("#HomePagePage#",	Settings.HomePage);
			Template = Template.Replace("#Support#",		String.Format("{0} {1}" ,Constants.constants.setpWelcomeSupport,	Settings.ProgrammSupportPage));
			Template = Template.Replace("#lnkSupport#",		Settings.ProgrammSupportPage);

			// With null, only the header placeholders are filled and the report body is empty.
			if (fileanalize != null)
			{
				HeadStatistic.AppendLine();
				HeadStatistic.AppendLine("<ul>");
					HeadStatistic.AppendLine(String.Format("<li>" + Constants.constants.StepProgressPFound + "</li>", 		Utils.SyzeToStr(fileanalize.analizeResult.FoundSize),	 		fileanalize.analizeResult.FoundCount));
					HeadStatistic.AppendLine(String.Format("<li>" + Constants.constants.StepProgressPDoubles + "</li>",	Utils.SyzeToStr(fileanalize.analizeResult.DoublesSize),			fileanalize.analizeResult.DoublesCount));
					HeadStatistic.AppendLine(String.Format("<li>" + Constants.constants.StepProgressPDeleted + "</li>", 	Utils.SyzeToStr(fileanalize.analizeResult.DeletedSize),			fileanalize.analizeResult.DeletedCount));
				HeadStatistic.AppendLine("</ul>");
				HeadStatistic.AppendLine();

				HeadStatistic.AppendLine("<br>");
				HeadStatistic.AppendLine();

				foreach(GroupNode n in fileanalize.GetGroups )
				{
					HeadStatistic.AppendLine(String.Format("<p><b>{0}</b> {1} [{2}]</p>", n.name, Utils.SyzeToStr(n.Size), n.Files.Count));
					HeadStatistic.AppendLine("<ul>");
						
					foreach(FileNode m in n.Files)
					{
						// Paths are HTML-encoded so characters such as < or & in file names do not
						// break the markup.
						HeadStatistic.AppendLine(String.Format("<li>{0} <b>[{1}]</b> {2}</li>", System.Net.WebUtility.HtmlEncode(m.fullName), Utils.SyzeToStr(m.size),GetStatus(m.status)));
					}
					HeadStatistic.AppendLine("</ul>");
					HeadStatistic.AppendLine();
				}
			}
			Template = Template.Replace("#Report#",	HeadStatistic.ToString());
		}

		/// <summary>
		/// Maps a status to its localized label, shown in red for deleted. Any other status prints
		/// nothing.
		/// </summary>
		private string GetStatus(StatusNode status)
		{
			switch (status)
			{
				case StatusNode.deleted:			return "<span style=\"color: red;\">" + Constants.constants.StepProgressStatuseleted + "</span>";
				case StatusNode.copyed:			return Constants.constants.StepProgressStatusCopied;
				case StatusNode.error:			return Constants.constants.StepProgressStatusError;
				case StatusNode.HardLinked:		return Constants.constants.StepProgressStatusHardlinked;
				case StatusNode.moved:			return Constants.constants.StepProgressStatusMoved;
				default:						return "";
			}
		}

		public void Save()
		{
			// Suggested name carries day, month and year without zero padding.
			string filename =
				String.Format(
					"DuplicateFileRemover_Report_{0}.{1}.{2}.html",
					DateTime.Now.Day,
					DateTime.Now.Month,
					DateTime.Now.Year
				);
			
			string MyDirectory = string.Empty;

			try
			{
				// If the Personal folder lookup throws, the dialog starts with an empty initial
				// directory.
				MyDirectory = Environment.GetFolderPath(
						Environment.SpecialFolder.Personal
					);
			}
			catch(Exception e)
			{
				LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Report");
			}

			SaveFileDialog nDlg = new SaveFileDialog();

			nDlg.InitialDirectory	= MyDirectory;
			nDlg.FileName			= filename;
			nDlg.Filter				= "Html Files (*.html)|*.html";
			
			// Nothing is written when the dialog is cancelled.
			if (nDlg.ShowDialog(MainForm.mainform) == DialogResult.OK)
				if (nDlg.ValidateNames)
				{
					// An existing file is overwritten in the system default encoding, then opened.
					using (TextWriter tw	= new StreamWriter(nDlg.FileName, false, System.Text.Encoding.Default))
						tw.Write(Template);
					NewWindow(nDlg.FileName);
				}
		}

		/// <summary>
		/// Finds the default browser from the http open command under HKEY_CLASSES_ROOT and
		/// launches it with the quoted path. Any failure is only logged.
		/// </summary>
		public static void NewWindow(string url)
		{
			try
			{
				// Reads default web browser info from the registry.
				string value =	(string)Microsoft.Win32.Registry.GetValue(
					Microsoft.Win32.Registry.ClassesRoot + 
					"\\\\http\\\\shell\\\\open\\\\command", "", "nothing");
				// Outer quotes are trimmed, the text is lower-cased and everything after the first
				// .exe is dropped: "c:\apps\web.exe" -url "%1" becomes c:\apps\web.exe.
				value = value.Trim(new char[]{'"'}).ToLower();
				value = value.Substring(0,value.IndexOf(".exe") + 4);

				ShellExecute(
					IntPtr.Zero,
					"open",
					value,
					"\"" + url + "\"",
					"",
					1) ;
			}
			catch (Exception e)
			{
				LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Open report --> NewWindow");
			}
		}
	}
}
