// Does the host's part and no more: it hands the module a form's controls as GCHandle values and
// native strings, calls a few of its functions, and prints what comes back.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static unsafe class Example
{
    private static void Main()
    {
        Form form = new Form();
        TextBox textBox = new TextBox();
        TreeView treeView = new TreeView();
        form.Controls.Add(textBox);
        form.Controls.Add(treeView);
        treeView.Nodes.Add("Documents").Nodes.Add("Letters");

        GCHandle textBoxHandle = GCHandle.Alloc(textBox);
        GCHandle treeViewHandle = GCHandle.Alloc(treeView);
        PD_StringW result = default;
        int imageIndex;

        fixed (char* text = "Hello from the host")
        {
            Module.PD_netTextBoxAppendText((void*)GCHandle.ToIntPtr(textBoxHandle), text);
        }
        Console.WriteLine("TextBox text: " + textBox.Text);

        fixed (char* indexList = "0,0")
        {
            Module.PD_netTreeViewGetItem((void*)GCHandle.ToIntPtr(treeViewHandle), indexList, &result, &imageIndex);
        }
        Console.WriteLine("Tree item 0,0: " + new string(Module.aus(&result)));

        Module.PD_netSystemGetMachineName(&result);
        Console.WriteLine("Machine name: " + new string(Module.aus(&result)));

        Console.WriteLine("3.14159 rounded to 2 places: " + Module.PD_netMathRound(3.14159f, 2));

        Module.clear(&result);
        textBoxHandle.Free();
        treeViewHandle.Free();
    }
}
