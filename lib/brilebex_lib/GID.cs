namespace brilebex_lib
{
    /// <summary>
    /// Identyfikator obiektu XL: typ, firma, numer i lp.
    /// </summary>
    public class GID
    {
        public int Typ;
        public int Firma;
        public int Numer;
        public int Lp;
    }
}
