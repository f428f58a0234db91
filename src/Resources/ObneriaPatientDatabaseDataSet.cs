namespace GalnoVio.Resources
{
    /// <summary>
    /// Typed data set of the patient database; the program reaches its tables through DBWrapper.
    /// </summary>
    public class ObneriaPatientDatabaseDataSet : System.Data.DataSet
    {
    }
}
