/*
 * Pairs an integer ID with a byte array, both required by the only constructor.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class Foto
    {
        private int Id;
        private byte[] Pict;

        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }

        /// <summary>
        /// PICT returns the stored array itself, not a copy.
        /// </summary>
        public byte[] PICT
        {
            get { return Pict; }
            set { Pict = value; }
        }

        public Foto(int id, byte[] pict)
        {
            Id = id;
            Pict = pict;
        }
    }
}
