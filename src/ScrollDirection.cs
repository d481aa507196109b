/*
 * Names four scroll directions; with no explicit values, they run Left 0, Up 1, Right 2, Down 3.
 */
namespace LCARS_Terminal {
    public enum ScrollDirection { Left, Up, Right, Down }
}
