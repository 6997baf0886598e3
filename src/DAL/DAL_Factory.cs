namespace ELDEREN.DAL
{
    public class DAL_Factory
    {
    }
}
