namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// Kept in TreeNode.Tag: the row id behind the node, its kind and the card it shows.
    /// </summary>
    class cl_NodeProperties
    {
        public long NodeID = 0;
        public int NodeType = 0;
        public long FishID = 0;
    }
}
