/*
 * Eight material codes with explicit values 0 to 7, so each value does not depend on member order.
 */
namespace ZensaRix.VELTETEC.Revit.Logic
{
    /// <summary>
    /// Кодификатор прутковых материалов
    /// </summary>
    public enum MaterialCodes
    {
        Z = 0,
        ZS = 1,
        G = 2,
        S = 3,
        RAL = 4,
        ZL = 5,
        Al = 6,
        M = 7
    }
}
