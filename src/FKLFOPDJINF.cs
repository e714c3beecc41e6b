namespace LorsaTro
{
    /// <summary>Where the running game's managers are found.</summary>
    public class FKLFOPDJINF
    {
        public static FKLFOPDJINF INOIIEIIBPJ;

        public CardLevelScreenManager Cd12;
        public GameManager Gm0;
    }
}
