/*
 * Keeps a message page per user and registers every instance in one static name-to-instance map,
 * so any instance can reach any other user's page by name. SetOwner must run before a user can be
 * found. Posting a message prints the whole page, while a poke is stored without printing.
 */
using System;
using System.Collections.Generic;
using ProxyCastle.Interfaces;

namespace ProxyCastle.Classes
{
    public class SpaceBook : ISpaceBook
    {
        private static readonly Dictionary<string, SpaceBook> _community = new();
        private readonly List<string> _page = new();
        private string _name;

        public void SetOwner(string name)
        {
            _name = name;
            // Indexer assignment replaces any earlier instance registered under the same name.
            _community[name] = this;
        }

        public bool IsUnique(string name)
        {
            return _community.ContainsKey(name);
        }

        public void Add(string message)
        {
            _page.Add(message);
            Console.WriteLine(_name + "'s SpaceBook");
            _page.ForEach(Console.WriteLine);
            Console.WriteLine("----");
        }

        public virtual void Add(string friend, string message)
        {
            if (!IsUnique(friend))
            {
                Console.WriteLine("Unknown user " + friend);
                return;
            }
            _community[friend].Add(message);
        }

        public void Poke(string who, string friend)
        {
            if (!IsUnique(who))
            {
                Console.WriteLine("Unknown user " + who);
                return;
            }
            // Writes straight to the target's page, so nothing is printed until that user next
            // adds a message.
            _community[who]._page.Add(friend + " poked you");
        }
    }
}
