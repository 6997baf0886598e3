namespace ELDEREN.DAL
{
    public class DAL_Medicin
    {
    }
}
