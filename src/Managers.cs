namespace LorsaTro
{
    /// <summary>Where the running game's managers are found.</summary>
    public class Managers
    {
        public static Managers Instance;

        public CardLevelScreenManager cardLevelScreen;
        public GameManager gameManager;
    }
}
