using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SIMDBProcessor.Tests
{
    // Shared helper: starts FormMain as Program does, calls its private handlers and answers the
    // dialogs they open as a user would (Mono draws every dialog as a managed, modal Form).
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static FormMain Start()
        {
            // Load runs on Show, and DoEvents then drains the queued messages before a test
            // touches any control.
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object obj, string szField)
        {
            return (T)obj.GetType().GetField(szField, Any).GetValue(obj);
        }

        public static void Call(Form form, string szHandler, EventArgs e = null)
        {
            try
            {
                form.GetType().GetMethod(szHandler, Any).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its stack, not the reflection wrapper
                // around it.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        // Opens a context menu through its handler (a right click) and clicks the item szItem
        public static void Menu(Form form, string szHandler, string szMenu, string szItem)
        {
            // Right button at (0, 0), for handlers that open their menu only on a right click.
            Call(form, szHandler, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Get<ContextMenuStrip>(form, szMenu).Items.Cast<ToolStripItem>().First(i => i.Text == szItem).PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static void Click(Form form, string szText)
        {
            All(form).OfType<Button>().First(b => b.Text == szText).PerformClick();
        }

        // Edits the row szLabel of a PropertyGrid through the descriptor that the grid shows for it
        public static void Edit(PropertyGrid grid, string szLabel, object value)
        {
            Item(grid, szLabel).PropertyDescriptor.SetValue(grid.SelectedObject, value);
            grid.Refresh();
        }

        // Presses the "..." of the row szLabel: its editor runs as the grid runs it, and the grid takes what it returns
        public static void Open(PropertyGrid grid, string szLabel)
        {
            GridItem item = Item(grid, szLabel);
            // EditValue is not public, and it needs the grid's child control that serves as the
            // editor service.
            item.GetType().GetMethod("EditValue", Any).Invoke(item, new object[] { All(grid).OfType<IWindowsFormsEditorService>().First() });
        }

        static GridItem Item(PropertyGrid grid, string szLabel)
        {
            // Labels are searched over the whole tree, so the search starts from the root above
            // the selected row.
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            return Items(root).First(i => i.Label == szLabel);
        }

        static IEnumerable<GridItem> Items(GridItem item)
        {
            return item.GridItems.Cast<GridItem>().SelectMany(i => new[] { i }.Concat(Items(i)));
        }

        // Runs action while a timer answers each modal dialog it opens: a file dialog gets szPath typed
        // and Open/Save pressed (Cancel when szPath is null), a message box is read and OK pressed, any
        // other form goes to answer. Returns the message texts (not those a file dialog raises itself)
        // and the folders the file dialogs began in. A dialog still open after 10 s is closed.
        public static List<string> Answer(Action action, string szPath = null, Action<Form> answer = null)
        {
            var szSeen = new List<string>();
            var done = new HashSet<Form>();
            int nTicks = 0;
            // A Windows Forms timer ticks on the UI thread, so it goes on ticking inside the modal
            // loop that action enters.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form[] forms = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray();
                    // nTicks restarts at each new dialog, so 200 ticks of 50 ms give the 10 s
                    // limit.
                    if (++nTicks > 200)
                        Array.ForEach(forms, f => f.Close());
                    Form dialog = forms.LastOrDefault();
                    // done keeps a dialog from being answered twice while its reply waits in the
                    // queue.
                    if (dialog == null || !done.Add(dialog))
                        return;
                    nTicks = 0;
                    // A file dialog's form keeps its FileDialog in the private field "owner"; any
                    // other form yields null here.
                    var fileDialog = dialog.GetType().GetField("owner", Any)?.GetValue(dialog) as FileDialog;
                    Action<Form> reply = answer ?? (f => f.Close());
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        reply = f =>
                        {
                            // A message box shown while a file dialog is open comes from that
                            // dialog, so it is left out of the result.
                            if (!forms.Any(d => d.GetType().Name == "DialogForm"))
                                szSeen.Add(Get<string>(f, "msgbox_text"));
                            Click(f, "OK");
                        };
                    }
                    else if (fileDialog != null)
                    {
                        reply = f =>
                        {
                            szSeen.Add(fileDialog.InitialDirectory);
                            if (szPath != null)
                                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = szPath;
                            Click(f, szPath == null ? "Cancel" : fileDialog is SaveFileDialog ? "Save" : "Open");
                        };
                    }
                    // Answered from the message loop, so that the timer goes on for a dialog the answer
                    // opens; a dialog that opened one of its own first is answered after that one
                    dialog.BeginInvoke(new Action(() =>
                    {
                        // Answer only if this dialog is still the topmost modal form; otherwise
                        // forget it, so a later tick takes it again once the dialog above it
                        // closes.
                        if (Application.OpenForms.Cast<Form>().Last(f => f.Modal && f.Visible) == dialog)
                            reply(dialog);
                        else
                            done.Remove(dialog);
                    }));
                };
                timer.Start();
                action();
            }
            return szSeen;
        }
    }
}
