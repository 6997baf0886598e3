/*
 * An empty model class named BILL, with no fields or behaviour.
 */
namespace Model
{
    public class BILL
    {
    }
}
