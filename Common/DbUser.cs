/*
 * Pairs a user name with a numeric id kept private; converting to text gives only the name, or
 * null if the name is null.
 */
namespace Common
{
    public class DbUser
    {
        public string USER_NAME;
        private long USER_ID;

        public DbUser(string username, long user_id)
        {
            USER_NAME = username;
            USER_ID = user_id;
        }

        public override string ToString()
        {
            return USER_NAME;
        }
    }
}
