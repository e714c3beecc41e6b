using System;
using System.Collections.Generic;

namespace LorsaTro
{
    /// <summary>A shop bundle, keyed by its product id in the game data.</summary>
    [Serializable]
    public class Bm
    {
        public int gem_count;
        public int b_gem;
        public int coin_count;
        public int b_coin;
        public string[] pets;
        public int skip_ads;
        public bool r_ads;
        public string transaction;
    }

    [Serializable]
    public class Pet
    {
        public string name;
        public bool is_charged;
        public float spawn_time;

        public float GetSpawnTime()
        {
            return spawn_time;
        }
    }

    /// <summary>A purchase record kept in the save.</summary>
    [Serializable]
    public class Charged
    {
        public string name;
        public string type;
    }

    [Serializable]
    public class Parts
    {
        public string name;
        public int unlock_level;
    }

    [Serializable]
    public class Level
    {
        public string cut_scene;
    }

    /// <summary>An info entry: its id, its text key and its group.</summary>
    [Serializable]
    public class Info
    {
        public string id;
        public string text_key;
        public string group;
    }

    /// <summary>A visitor that a pet's summon brings to the stage.</summary>
    [Serializable]
    public class Visitor
    {
        public string name;
        public bool unlock;
    }

    /// <summary>A visitor's book page.</summary>
    [Serializable]
    public class BookPage
    {
        public string name;
    }

    /// <summary>The save.</summary>
    [Serializable]
    public class UserData
    {
        public int gem;
        public int coin;
        public int skip_ads;
        public int level = 1;
        public Dictionary<string, Charged> charged = new Dictionary<string, Charged>();
        public bool events_dance_time;
    }

    /// <summary>The game's data file, Resources/game_data.json.</summary>
    [Serializable]
    public class GameData
    {
        public Dictionary<string, Bm> bm;
        public Pet[] pets;
        public Parts[] parts;
        public Dictionary<string, Level> levels;
        public Visitor[] visitors;
        public BookPage[] book_pages;
        public int book_unlock_level;
    }
}
