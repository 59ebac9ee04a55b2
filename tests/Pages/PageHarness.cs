using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Host;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Selneza.Tests.Pages
{
    /// <summary>The host's frame with the message boxes answered from a queue and recorded.</summary>
    public class TestFrame : HostFrame
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        protected override DialogResult ShowMsg(string msg, MessageBoxButtons buttons, DialogResult defaultButton, MessageBoxIcon icon)
        {
            Messages.Add(msg);
            if (Answers.Count > 0) return Answers.Dequeue();
            return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
        }

        public override void ShowError(Exception ex)
        {
            Errors.Add(ex);
        }
    }

    /// <summary>Opens a page through the host's frame, as the program does, and reaches its parts.</summary>
    public sealed class PageHarness : IDisposable
    {
        public readonly TestFrame Frame = new TestFrame();
        public readonly MainWindow Window;

        public PageHarness(string pageCode = "CN2405A")
        {
            IGlobal.IMFrame = Frame;
            Window = Frame.Open(new PageCallArgs(pageCode, pageCode));
            Window.Show();
            Application.DoEvents();
        }

        public PageBase Page { get { return Window.Page; } }

        public T Get<T>(string field)
        {
            return (T)Page.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Page);
        }

        /// <summary>Clicks a title-bar button of the page.</summary>
        public void Title(string button)
        {
            Page.RaiseToolBarCustom(Get<object>(button));
            Application.DoEvents();
        }

        /// <summary>Runs act on the modal dialog of type T as soon as it shows; act must close it.</summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    T dialog = f as T;
                    if (dialog == null || !dialog.Visible) continue;
                    timer.Stop();
                    timer.Dispose();
                    act(dialog);
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>Presses a key in a control, as the keyboard does.</summary>
        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>Types a code into a code box and presses Enter.</summary>
        public static void TypeCode(L_Text_Button_Text box, string code)
        {
            box.AControl.Text = code;
            Key(box.AControl, Keys.Enter);
        }

        /// <summary>Edits a cell of a grid as the user does: grid row (data row k is grid row k+1), column key, typed text.</summary>
        public static void Edit(FlexGrid grid, int row, string col, string text)
        {
            DataGridView dgv = (DataGridView)grid.FlexGridV2;
            dgv.CurrentCell = dgv.Rows[row - 1].Cells[col];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            dgv.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Clicks a button of the page or a dialog.</summary>
        public static void Click(Button button)
        {
            button.PerformClick();
            Application.DoEvents();
        }

        public static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static DataTable Db(string sql, params object[] args)
        {
            return DbInvoke.Query(sql, args);
        }

        public void Dispose()
        {
            Window.Dispose();
            Application.DoEvents();
        }
    }
}
