namespace WeldaBex
{
    /// <summary>
    /// Kinds of the nodes in the print trees of ucOutputViewReport, stored in the Type column of
    /// tbl_PrintNodes and tbl_PrintNodesNone: the print members of Enums.MyObjects, and two
    /// kinds that only live in the tree.
    /// </summary>
    enum NodeTypes
    {
        PrintItem3 = Enums.MyObjects.PrintItem,
        PrintNodes3 = Enums.MyObjects.PrintNode,
        PrintFolder3 = Enums.MyObjects.PrintFolder,
        NodeFolder3 = Enums.MyObjects.PrintFolderNone,
        PrintNodeNone3 = Enums.MyObjects.PrintFishNone,
        PrintFish3 = Enums.MyObjects.PrintFish,
        rootPrint = -100,
        dirYear = -101
    }
}
