namespace ZalviVel.Mkb
{
    /// <summary>
    /// A product found by an ICD-10 code; the same shape as Atx.IdRZDN.
    /// </summary>
    public class IdRZDN : Atx.IdRZDN
    {
        public IdRZDN(int Id, string RName, string zip, string date, string number)
            : base(Id, RName, zip, date, number)
        {
        }
    }
}
