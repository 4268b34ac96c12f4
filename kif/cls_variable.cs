/*
 * Shared static fields with no initializers, so the strings start null and the ints start zero.
 */
namespace kif
{
    class cls_variable
    {
        public static string level;
        public static int a;
        public static string time;
        public static string users;
        public static string id;
        public static int cont;
        public static int i;
    }
}
