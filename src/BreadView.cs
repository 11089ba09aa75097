/*
 * A bread view that uses the abstract product view unchanged.
 */
using BelvaTro;

public class BreadView : ProductViewAbstract
{
}
