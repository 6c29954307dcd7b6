namespace Ctw_maintenance
{
    /// <summary>The values of TParameterName.Kind that the parameter catalogue uses.</summary>
    public enum Db_parameter_kind
    {
        System = 0,
        JobTicket = 1,
        InternalFixed = 2
    }
}
