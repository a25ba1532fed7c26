/*
 * Declares an empty class with no members in the SengGuipin namespace.
 */
namespace SengGuipin {
    public class clsCookie {
    }
}
