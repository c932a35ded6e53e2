using System;

class Node
{
    public int data;
    public string Name;
    public Node next; //next is poiner variable
    //How to initialize a node pointer
    public Node(int no,string str)
    {
        data = no;
        Name = str;
        next = null;
    }
}
class Singly
{
    public Node first;
    /// <summary>
    /// Must equal the number of linked nodes; the position checks and Count() rely on it.
    /// </summary>
    public int iCount;
    //How to initialize singly linklist
    public Singly()
    {
        first = null;
        iCount=0;
    }

    // Displays the contents of current SinglyLinklist
    public void Display()
    {
        Node temp = first;
        Console.WriteLine("Element of LinkedList is ");
        while(temp != null)
        {
            
            Console.WriteLine("Name is "+temp.Name+" It data Enrey is " +temp.data);
            temp = temp.next;
        }
        // Marks the end of the list.
        Console.WriteLine("null ");
    }
    // Counts the Number of Nodes present in SinglyLinkList
    public int Count()
    {
        return iCount;
    }

    // Insert a node at First Position of SinglyLinklist
    public void InsertFirst(int no,string str)
    {
        Node newn = new Node(no,str);  
        if(first == null)  // if Linklist is empty
        {
            first = newn;
        }
        else   // if Linklist is not empty
        {
            newn.next = first;
            first = newn;
        }
        iCount++;
    }
    // Insert a node at last Position of SinglyLinklist
    public void InsertLast(int no,string str)
    {
        Node newn = new Node(no,str);
        Node temp;
        if(first == null)   // if Linklist is empty
        {
            first = newn;
        }
        else   // if Linklist is not empty
        {
            temp = first;
            // Walks the whole list to reach the tail on every append.
            while(temp.next !=null)
            {
                temp = temp.next;
            }
            temp.next = newn;
        }
        iCount++;

    }
    // Insert a node  at perticular position of SinglyLinklist
    public void InsertAtPos(int iPos,int iNo,string str)
    {
        Node newn = null,temp;
        int i;
        // Positions run 1 to iCount+1; iCount+1 appends after the last node.
        if(iPos <1 || iPos > iCount+1)
        {
            Console.WriteLine("Invalid Entery ");
            return; 
        }
        if(iPos == 1)  //If Node is to be inserted at First place
        {
            InsertFirst(iNo,str);
        }
        else if(iPos == iCount+1)  // If Node is to be inserted at last position
        {
            InsertLast(iNo,str);
        }
        else
        {
            newn = new Node(iNo,str);
            temp = first;
            // Walk stops on node iPos-1, the one the new node follows. For iPos=3 it moves one
            // step, to node 2.
            for(i=1;i<iPos-1;i++)
            {
                temp = temp.next;
            }
            newn.next = temp.next;
            temp.next = newn;
            // Only this branch counts here, since InsertFirst and InsertLast raise iCount
            // themselves.
            iCount++;
        }
    }
    // Deletes the First Node of SinglyLinklist
    public void DeleteFirst()
    {
        if(first != null)  //If LinkList is not empty
        {
           first = first.next; 
           iCount--;
        }
    }
    // Deletes the Last node of SinglyLinkList
    public void DeleteLast()
    {
        Node temp;
        if(first == null)  // If LinkList is Empty
        {
            return;
        }
        else if(first.next == null)   // If LinkList Contains only one Node
        {
            first = null;
        }
        else   // if Linklist contains more than 1 Node
        {
            temp = first;
            // Stops on the second-to-last node. The branches above guarantee at least two nodes,
            // so temp.next is never null here.
            while(temp.next.next != null)
            {
                temp = temp.next;
            }
            temp.next = null;
        }
        iCount--;
    }
    //Deletes a Node at perticular Node of LinkList
    public void DeleteAtPos(int iPos)
    {
        Node temp;
        if(iPos <1 || iPos > iCount)// Invalid Entry
        {
                 Console.WriteLine("Invalid Entry ");
                    return;
        }
        if(iPos == 1)  //whenever first node is to be deleted
        {
          DeleteFirst();
        }
        
        else if(iPos == iCount)  //whenever last node is to be deleted
        {
            DeleteLast();
        }
        else  // whenever a middle node is to be deleted
        {
            temp = first;
            // Stops on node iPos-1 so its link can skip node iPos.
            for(int i=1;i<iPos-1;i++)
            {
                temp = temp.next;
            }
            
            temp.next = temp.next.next;
            // Only this branch counts here, since DeleteFirst and DeleteLast lower iCount
            // themselves.
            iCount--;
        }
    }
}
class SinglyLinkList
{
    static void Main(string[] Arg)
    {

        Singly obj = new Singly(); //initializes the object of the singly link list class
        obj.InsertFirst(51,"Mohan");
        obj.InsertFirst(21,"Tinku");
        obj.InsertFirst(11,"Disco");
        obj.InsertLast(101,"Bosss");
        obj.InsertLast(111,"New Don");
        obj.InsertLast(121,"Best Player");
        // List becomes 11,44,21,51,101,111,121 with count 7.
        obj.InsertAtPos(2,44,"Best One");
        obj.Display();
        Console.WriteLine("Number of elements are : "+obj.Count());
        // Removes 51, leaving count 6.
        obj.DeleteAtPos(4);
        obj.Display();
        Console.WriteLine("Number of elements are : "+obj.Count());
        obj.DeleteFirst();
        // After both deletes the list is 44,21,101,111 with count 4.
        obj.DeleteLast();
        obj.Display();
        Console.WriteLine("Number of elements are : "+obj.Count());

    }
}
