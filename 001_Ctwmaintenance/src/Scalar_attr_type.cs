namespace Ctw_maintenance
{
    /// <summary>
    /// The kinds of TParameterType.AttributeType. Type is a type's own row, which holds its name
    /// (Description) and scalar type (Value); the rows of negative kinds are its enum entries.
    /// </summary>
    public enum Scalar_attr_type
    {
        Type = 1
    }
}
