namespace WeldaBex.Classes.BaseClass
{
    /// <summary>
    /// Code values of BaseClass. Mokhatab and Monasebat are the CodeID of TCode (Enums.CodeType).
    /// </summary>
    class Codes
    {
        public const Enums.CodeType Mokhatab = Enums.CodeType.Mokhatab;
        public const Enums.CodeType Monasebat = Enums.CodeType.Monasebat;

        public enum OstanForm
        {
            TreeMain_Fish = 1,      // FishOrFolder of a card row in tbl_PrintNodesPropertise
            TreePrint_Pocket = MyEnumTreeFish.Pocket
        }

        public enum ISTare
        {
            Active = 1
        }
    }

    /// <summary>
    /// Source kinds of tbl_FishManaba.SoTitel, the same values as Enums.SourceType.
    /// </summary>
    enum MyEnumManba
    {
        Book = Enums.SourceType.Ketab,
        Qoran = Enums.SourceType.Qoran,
        Music = Enums.SourceType.Matbuat,
        IntrNet = Enums.SourceType.Internet,
        CD = Enums.SourceType.CD,
        NaghlGhol = Enums.SourceType.NaqleQol
    }

    /// <summary>
    /// Node kinds of the card trees, the same values as Enums.MyObjects.
    /// </summary>
    enum MyEnumTreeFish
    {
        MozuKolli = Enums.MyObjects.MozuKolli,
        MozuAm = Enums.MyObjects.MozuAm,
        MozuKhas = Enums.MyObjects.MozuKhas,
        Fish = Enums.MyObjects.Fish,
        File = Enums.MyObjects.DBFish,
        Pocket = Enums.MyObjects.PrintNode
    }
}
