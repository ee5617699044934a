/*
 * Supplies the current user and the list of users from memory, without touching the database.
 * Current builds a default user on first read, with Id 0 and the operating-system account name.
 * GetAll returns a collection holding only that user.
 */
using System;
using ValviTo.Interface;

namespace ValviTo.Data
{
    class UserManager : DataManager, IUserManager
    {
        private IUser _Current;
        public IUser Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new User();
                    // 默认用户
                    _Current.Id = 0;
                    // Environment.UserName gives the name of the account running the process.
                    _Current.Name = System.Environment.UserName;

                }

                return _Current;
            }
        }

        public System.Collections.ObjectModel.Collection<IUser> GetAll()
        {
            System.Collections.ObjectModel.Collection<IUser> users = new System.Collections.ObjectModel.Collection<IUser>();
            // The same instance as Current is returned, so changes made through either are seen by
            // both.
            users.Add(this.Current);


            return users;
        }
    }
}
