/*
 * Checks the module's WinForms control commands by calling them with GCHandle values of real
 * controls and native wide strings, then reading the controls' own properties. Each command
 * returns 1 when it ran, 3 for a zero handle or a control of another type, and 0 where the test
 * names a missing item or an out-of-range start. Tree items are addressed by comma-separated index
 * lists from the roots, and list items by start and count. Text comes back through PD_StringW,
 * read with aus.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The controls: the host hands the module a control as a GCHandle value and native wide strings.
public unsafe class ControlTests
{
    /// <summary>
    /// The handle is allocated and passed as its raw value, the form in which the module receives
    /// controls.
    /// </summary>
    static void* Handle(object control) => (void*)GCHandle.ToIntPtr(GCHandle.Alloc(control));

    /// <summary>
    /// Copies the text into a null-terminated UTF-16 block on the unmanaged heap.
    /// </summary>
    static char* W(string text) => (char*)Marshal.StringToHGlobalUni(text);

    static string Read(PD_StringW* str) => new string(Module.aus(str));

    // Documents (Letters, Bills, Taxes) and Music.
    static TreeView Tree()
    {
        TreeView tree = new TreeView();
        tree.Nodes.Add("Documents").Nodes.AddRange(new[] { new TreeNode("Letters"), new TreeNode("Bills"), new TreeNode("Taxes") });
        tree.Nodes.Add("Music");
        return tree;
    }

    static ListView List(int count)
    {
        ListView list = new ListView();
        list.Columns.Add("Name");
        for (int i = 0; i < count; i++)
            list.Items.Add("item " + i);
        return list;
    }

    [Fact]
    public void TextBoxCommands()
    {
        TextBox box = new TextBox();
        void* h = Handle(box);

        // The steps run in order on one box: the copy of "hello" is what the paste later puts over
        // the selected 11 characters.
        Assert.Equal(1, Module.PD_netTextBoxAppendText(h, W("hello world")));
        Assert.Equal(1, Module.PD_netTextBoxSelect(h, 0, 5));
        Assert.Equal(1, Module.PD_netTextBoxCopy(h));
        Assert.Equal(1, Module.PD_netTextBoxSelectAll(h));
        Assert.Equal(11, box.SelectionLength);
        Assert.Equal(1, Module.PD_netTextBoxPaste(h));
        Assert.Equal("hello", box.Text);
        // Undo brings back the text from before the paste, and ClearUndo then leaves nothing to
        // undo.
        Assert.Equal(1, Module.PD_netTextBoxUndo(h));
        Assert.Equal("hello world", box.Text);
        Assert.Equal(1, Module.PD_netTextBoxClearUndo(h));
        Assert.False(box.CanUndo);
        Module.PD_netTextBoxSelect(h, 0, 6);
        // Cutting the first 6 characters removes "hello " and leaves "world".
        Assert.Equal(1, Module.PD_netTextBoxCut(h));
        Assert.Equal("world", box.Text);
        Assert.Equal(1, Module.PD_netTextBoxScrollToCaret(h));
        Assert.Equal(1, Module.PD_netTextBoxClear(h));
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void RichTextBoxCommands()
    {
        RichTextBox box = new RichTextBox();
        void* h = Handle(box);
        uint offset, line;

        Assert.Equal(1, Module.PD_netRichTextBoxAppendText(h, W("one\ntwo\nthree")));
        Assert.Equal(1, Module.PD_netRichTextBoxFind(h, W("three"), &offset));
        Assert.Equal(8u, offset);
        Assert.Equal(1, Module.PD_netRichTextBoxGetLineFromCharIndex(h, offset, &line));
        Assert.Equal(2u, line);
        // Selecting 3 characters from 4 picks "two".
        Assert.Equal(1, Module.PD_netRichTextBoxSelect(h, 4, 3));
        Assert.Equal("two", box.SelectedText);
        Assert.Equal(1, Module.PD_netRichTextBoxSelectAll(h));
        Assert.Equal(0, box.SelectionStart);
        // Only at least the text length is required, since the selection may include a trailing
        // character of the rich text box.
        Assert.True(box.SelectionLength >= box.TextLength);
        // Redo returns 1 even when nothing is left to redo.
        Assert.Equal(1, Module.PD_netRichTextBoxRedo(h));
        Assert.Equal(1, Module.PD_netRichTextBoxClear(h));
        Assert.Equal("", box.Text);
    }

    [Fact]
    public void TreeViewCommands()
    {
        TreeView tree = Tree();
        void* h = Handle(tree);
        PD_StringW text = default;
        int image;

        // "0,1" names the second child of the first root, Bills in Tree, which is renamed and
        // given image 2.
        Assert.Equal(1, Module.PD_netTreeViewSetItem(h, W("0,1"), W("Receipts"), 2));
        Assert.Equal(1, Module.PD_netTreeViewGetItem(h, W("0,1"), &text, &image));
        Assert.Equal("Receipts", Read(&text));
        Assert.Equal(2, image);
        Assert.Equal(1, Module.PD_netTreeViewSetSelectedItemIndexList(h, W("0,1")));
        // A last argument of 0 gives the node's text, 1 its full path with the tree's path
        // separator.
        Assert.Equal(1, Module.PD_netTreeViewGetSelectedItem(h, &text, 0));
        Assert.Equal("Receipts", Read(&text));
        Assert.Equal(1, Module.PD_netTreeViewGetSelectedItem(h, &text, 1));
        Assert.Equal("Documents" + tree.PathSeparator + "Receipts", Read(&text));
        // Deleting one item at "0,1" leaves Letters and Taxes under Documents.
        Assert.Equal(1, Module.PD_netTreeViewDeleteItems(h, W("0,1"), 1));
        Assert.Equal(new[] { "Letters", "Taxes" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        Module.clear(&text);
    }

    [Fact]
    public void ListViewCommands()
    {
        ListView list = List(5);
        void* h = Handle(list);

        // The start is a zero-based index and the count follows it: 1 and 2 remove item 1 and item
        // 2.
        Assert.Equal(1, Module.PD_netListViewDeleteItems(h, 1, 2));
        Assert.Equal(new[] { "item 0", "item 3", "item 4" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        // Clearing removes the columns as well as the items.
        Assert.Equal(1, Module.PD_netListViewClearItems(h));
        Assert.Empty(list.Items);
        Assert.Empty(list.Columns);
    }

    [Fact]
    public void ZeroHandleOrAnotherControlTypeGives3()
    {
        void* textBox = Handle(new TextBox());
        void* tree = Handle(new TreeView());

        Assert.Equal(3, Module.PD_netTextBoxClear(null));
        // RichTextBox does not derive from TextBox in WinForms, so the TextBox commands refuse it.
        Assert.Equal(3, Module.PD_netTextBoxClear(Handle(new RichTextBox())));
        Assert.Equal(3, Module.PD_netRichTextBoxClear(textBox));
        Assert.Equal(3, Module.PD_netTreeViewSetItem(textBox, W("0"), W("x"), 0));
        Assert.Equal(3, Module.PD_netListViewClearItems(tree));
        Assert.Equal(3, Module.PD_netListViewDeleteItems(null, 0, 1));
    }

    [Fact]
    public void EmptyTextIsAppendedBeforeAnyLookup()
    {
        // Empty or null text returns 1 even with a zero handle, so it is checked before the
        // control is looked up.
        Assert.Equal(1, Module.PD_netTextBoxAppendText(null, W("")));
        Assert.Equal(1, Module.PD_netRichTextBoxAppendText(null, null));
    }

    [Theory]
    [InlineData("0,2", "Taxes")]
    [InlineData("1", "Music")]
    [InlineData("2", null)]
    [InlineData("0,3", null)]
    [InlineData("-1", null)]
    [InlineData("0,x", null)]
    [InlineData("", null)]
    public void IndexListNamesANodeFromTheRoot(string indexList, string expected)
    {
        // The indices go from the roots down. Out of range, negative, non-numeric or empty lists
        // give null: "2" has no third root and "0,3" no fourth child.
        Assert.Equal(expected, Module.pd_netGetTreeNodeFromIndexList(Tree(), W(indexList))?.Text);
    }

    [Fact]
    public void DeleteCountsAreClampedAndZeroOrNegativeCountsRemoveNothing()
    {
        ListView list = List(4);
        void* h = Handle(list);

        // A start at or past the item count returns 0.
        Assert.Equal(0, Module.PD_netListViewDeleteItems(h, 4, 1));
        Assert.Equal(0, Module.PD_netListViewDeleteItems(h, 1, 0));
        // A count of 0 returns 0 while a negative count returns 1; neither removes an item.
        Assert.Equal(1, Module.PD_netListViewDeleteItems(h, 1, -1));
        Assert.Equal(4, list.Items.Count);
        // The count is clamped to the items from the start: 9 from 2 removes the last two of the
        // four.
        Assert.Equal(1, Module.PD_netListViewDeleteItems(h, 2, 9));
        Assert.Equal(2, list.Items.Count);

        TreeView tree = Tree();
        h = Handle(tree);
        // With a count of 0 the tree command returns 1 before the handle is looked at, unlike the
        // list command.
        Assert.Equal(1, Module.PD_netTreeViewDeleteItems(null, W("0"), 0));
        // A missing node returns 0.
        Assert.Equal(0, Module.PD_netTreeViewDeleteItems(h, W("5"), 1));
        Assert.Equal(1, Module.PD_netTreeViewDeleteItems(h, W("0,0"), -1));
        Assert.Equal(3, tree.Nodes[0].Nodes.Count);
        // The count is clamped to the siblings from the named node, so 9 from "0,1" removes Bills
        // and Taxes and leaves Letters.
        Assert.Equal(1, Module.PD_netTreeViewDeleteItems(h, W("0,1"), 9));
        Assert.Single(tree.Nodes[0].Nodes);
    }

    [Fact]
    public void GetItemResetsItsOutputsOnFailure()
    {
        PD_StringW text = default;
        int image = 7;

        Module.PD_netStringToPyramidStrW("old", &text);
        // A missing node returns 0 and still empties the text and sets the image to -1.
        Assert.Equal(0, Module.PD_netTreeViewGetItem(Handle(Tree()), W("9"), &text, &image));
        Assert.Equal("", Read(&text));
        Assert.Equal(-1, image);

        Module.PD_netStringToPyramidStrW("old", &text);
        image = 7;
        // A zero handle returns 3 and resets the outputs in the same way.
        Assert.Equal(3, Module.PD_netTreeViewGetItem(null, W("0"), &text, &image));
        Assert.Equal("", Read(&text));
        Assert.Equal(-1, image);
    }
}
