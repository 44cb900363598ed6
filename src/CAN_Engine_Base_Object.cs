/*
 * Builds an expression tree: each node keeps an ordered list of children, the number of children
 * it needs, and an error flag. Subclasses override the two text methods to render a node and its
 * subtree, either as readable text or as an encoded string. The base versions of those methods
 * return "ERROR". Get_Error walks the whole subtree, so one bad node anywhere marks the tree as
 * bad.
 */
using System;
using System.Collections.Generic;


namespace IDATA_Plus_Monitor
{
    public class CAN_Engine_Base_Object
    {
        public List<CAN_Engine_Base_Object> Children { get; set; }
        public int NeededChildren { get; set; }
        public bool Have_Error { get; set; }

        public CAN_Engine_Base_Object(int NumberOfChildren)
        {
            Children = new List<CAN_Engine_Base_Object>();
            NeededChildren = NumberOfChildren;
            Have_Error = false;
        }

        public CAN_Engine_Base_Object Get_Child(int Index)
        {
            if (Index < Children.Count)
            {
                return Children[Index];
            }

            return null;
        }

        /// <summary>
        /// A null child is not stored. It sets Have_Error instead, and nothing in this class clears
        /// that flag again.
        /// </summary>
        public virtual void Add_Child(CAN_Engine_Base_Object Child)
        {
            if (Child == null)
            {
                Have_Error = true;
                return;
            }

            Children.Add(Child);
        }

        public int Get_Total_Children()
        {
            return Children.Count;
        }

        public int Get_Needed_Children()
        {
            return NeededChildren;
        }


        public virtual string Get_Display_Text()
        {
            return "ERROR";
        }

        public virtual string Get_Binary_Data()
        {
            return "ERROR";
        }

        /// <summary>
        /// Checks run in a fixed order: the node's own flag, then a shortfall in children, then
        /// each child in turn, stopping at the first failure. For example, a node needing 2
        /// children that has only 1 returns true without visiting that child.
        /// </summary>
        public virtual bool Get_Error()
        {
            int Total_Items = Get_Total_Children();

            if (Have_Error)
            {
                return true;
            }

            if (NeededChildren > Total_Items)
            {
                return true;
            }

            for (int Index = 0; Index < Total_Items; Index++)
            {
                if (Children[Index].Get_Error())
                {
                    return true;
                }
            }

            return false;
        }
    }
}
