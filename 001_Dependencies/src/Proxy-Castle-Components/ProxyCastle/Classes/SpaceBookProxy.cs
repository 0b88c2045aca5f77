/*
 * Wraps an ISpaceBook and puts a console login in front of each posting or poke. The first login
 * asks for a user name until IsUnique reports false for it, then asks for a new password; later
 * attempts only ask for that password. Only a correct password registers the name through SetOwner
 * and sets loggedIn, after which no more prompts appear.
 */
using System;
using ProxyCastle.Interfaces;

namespace ProxyCastle.Classes
{
    public class SpaceBookProxy
    {
        private readonly ISpaceBook _spaceBook;
        private string _name;
        private string _password;
        public bool loggedIn;

        public SpaceBookProxy(ISpaceBook spaceBook)
        {
            _spaceBook = spaceBook ?? throw new ArgumentNullException(nameof(spaceBook));
        }

        public bool IsUnique(string name)
        {
            return _spaceBook.IsUnique(name);
        }

        public void Add(string message)
        {
            if (LogIn())
            {
                _spaceBook.Add(message);
            }
        }

        public void Add(string friend, string message)
        {
            if (LogIn())
            {
                // Prefixes the sender's name, so the friend's page shows who wrote the message.
                _spaceBook.Add(friend, _name + " said: " + message);
            }
        }

        public void Poke(string who)
        {
            if (LogIn())
            {
                _spaceBook.Poke(who, _name);
            }
        }

        private bool LogIn()
        {
            if (loggedIn)
            {
                return true;
            }
            if (_password == null)
            {
                do
                {
                    Console.WriteLine("User name:");
                    _name = Console.ReadLine();
                }
                while (IsUnique(_name));
                Console.WriteLine("Choose a password:");
                _password = Console.ReadLine();
            }
            Console.WriteLine("Password:");
            // A wrong password returns false without registering, and the next call prompts again
            // with the same name and password.
            if (Console.ReadLine() != _password)
            {
                Console.WriteLine("Incorrect password");
                return false;
            }
            _spaceBook.SetOwner(_name);
            return loggedIn = true;
        }
    }
}
