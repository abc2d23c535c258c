/*
 * Exposes one shared KB instance through a static field, created when the type initializes.
 */
namespace LEDKB
{
    public class Global
    {
        public static KB myKB = new KB();
    }
}
