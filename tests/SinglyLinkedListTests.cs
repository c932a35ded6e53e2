/*
 * Tests a singly linked list class by driving its insert, delete, count and display methods and
 * checking node order, counts and printed messages. Capture swaps Console.Out for a StringWriter
 * so printed text can be compared. Nodes walks from first through next to turn the list into a
 * string. Lines builds expected console text. Each test builds its own list, so no list state is
 * shared between tests.
 */
using System;
using System.IO;
using Xunit;

public class SinglyLinkedListTests
{
    static string Capture(Action action)
    {
        // The previous writer is kept so the finally block can restore it even if the action
        // throws; otherwise later output would keep going to a dead writer.
        TextWriter old = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(old);
        }
        return writer.ToString();
    }

    // The nodes from first to last as "Name data" pairs
    static string Nodes(Singly list)
    {
        string s = "";
        for(Node temp = list.first; temp != null; temp = temp.next)
        {
            s += temp.Name + " " + temp.data + ";";
        }
        return s;
    }

    static string Lines(params string[] lines)
    {
        // Join adds no newline after the last line, so one is appended to match the newline that
        // WriteLine prints after each line.
        return string.Join(Environment.NewLine, lines) + Environment.NewLine;
    }

    [Fact]
    public void MainPrintsThreeListingsWithTheirCounts()
    {
        string output = Capture(() => typeof(Singly).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

        int seven = output.IndexOf("Number of elements are : 7");
        int six = output.IndexOf("Number of elements are : 6");
        int four = output.IndexOf("Number of elements are : 4");
        // IndexOf returns -1 when a count is missing, so this check fails both on a missing count
        // and on counts printed out of order.
        Assert.True(seven >= 0 && seven < six && six < four, output);
        Assert.EndsWith(Lines("Element of LinkedList is ",
            "Name is Best One It data Enrey is 44",
            "Name is Tinku It data Enrey is 21",
            "Name is Bosss It data Enrey is 101",
            "Name is New Don It data Enrey is 111",
            "null ",
            "Number of elements are : 4"), output);
    }

    [Fact]
    public void InsertPutsNodesInOrderAndRejectsInvalidPositions()
    {
        Singly list = new Singly();
        list.InsertFirst(2, "B");
        list.InsertFirst(1, "A");
        list.InsertLast(4, "D");
        // List is A B D here, so position 3 puts C before D. Then position 1 puts Z at the head,
        // and Count()+1 (6) appends E.
        list.InsertAtPos(3, 3, "C");
        list.InsertAtPos(1, 0, "Z");
        list.InsertAtPos(list.Count() + 1, 5, "E");
        Assert.Equal("Z 0;A 1;B 2;C 3;D 4;E 5;", Nodes(list));
        Assert.Equal(6, list.Count());

        string output = Capture(() =>
        {
            // The valid insert positions are 1 to Count()+1. Position 0 and Count()+2 must print a
            // message and leave the list unchanged.
            list.InsertAtPos(0, 9, "X");
            list.InsertAtPos(list.Count() + 2, 9, "X");
        });
        Assert.Equal(Lines("Invalid Entery ", "Invalid Entery "), output);
        Assert.Equal("Z 0;A 1;B 2;C 3;D 4;E 5;", Nodes(list));
        Assert.Equal(6, list.Count());
    }

    [Fact]
    public void DeleteRemovesTheRightNodesAndRejectsInvalidPositions()
    {
        Singly list = new Singly();
        for(int i = 1; i <= 5; i++)
        {
            list.InsertLast(i, "N" + i);
        }
        // Trace: N1..N5, deleting position 3 gives N1 N2 N4 N5, then position 1 gives N2 N4 N5,
        // then Count() (3) gives N2 N4.
        list.DeleteAtPos(3);
        list.DeleteAtPos(1);
        list.DeleteAtPos(list.Count());
        Assert.Equal("N2 2;N4 4;", Nodes(list));
        Assert.Equal(2, list.Count());

        string output = Capture(() =>
        {
            // The valid delete positions are 1 to Count(), and this message is spelled differently
            // from the insert one.
            list.DeleteAtPos(0);
            list.DeleteAtPos(list.Count() + 1);
        });
        Assert.Equal(Lines("Invalid Entry ", "Invalid Entry "), output);
        Assert.Equal("N2 2;N4 4;", Nodes(list));
        Assert.Equal(2, list.Count());

        list.DeleteFirst();
        list.DeleteLast();
        Assert.Null(list.first);
        Assert.Equal(0, list.Count());
        // Deleting from an empty list must not throw.
        list.DeleteFirst();
        list.DeleteLast();
        Assert.Equal(0, list.Count());
    }

    [Fact]
    public void DisplayPrintsEachNodeBetweenHeaderAndNull()
    {
        Singly list = new Singly();
        // An empty list still prints the header and the null line.
        Assert.Equal(Lines("Element of LinkedList is ", "null "), Capture(list.Display));

        list.InsertLast(11, "Disco");
        list.InsertLast(44, "Best One");
        Assert.Equal(Lines("Element of LinkedList is ",
            "Name is Disco It data Enrey is 11",
            "Name is Best One It data Enrey is 44",
            "null "), Capture(list.Display));
    }
}
