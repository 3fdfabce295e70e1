/*
 * Plain data holders nested in Form_main: each class stores a few values set through its
 * constructor and exposed through read-write properties without checks, so null or empty strings
 * pass through unchanged. The first four pair a record's own key with a parent key string, so
 * records can be linked into a hierarchy by matching one record's parent key to another's key. The
 * last three put a bool FLG beside an id and name text. No class refers to another, and none does
 * more than store values.
 */
using System.Windows.Forms;


namespace ZalviVel
{
    public partial class Form_main : Form
    {
        public class ATX //АТХ
        {
            private string Code;
            private string ParCode;
            private string Name;
            public string CODE { get { return Code; } set { Code = value; } }
            public string ParentCODE { get { return ParCode; } set { ParCode = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            /// <summary>
            /// Arguments run code, name, parent code, unlike the property order; all three are
            /// strings, so swapping them still compiles.
            /// </summary>
            public ATX(string code, string name, string parcode) { Code = code; Name = name; ParCode = parcode; }
        }
        public class FTG //Фармакотерапевтические группы
        {
            private int _id;
            /// <summary>
            /// The parent link is a string while this class's own key is the int ID, so matching a
            /// parent to another FTG's ID needs a conversion on one side.
            /// </summary>
            private string ParCode;
            private string Name;
            public int ID { get { return _id; } set { _id = value; } }
            public string PARENTCODE { get { return ParCode; } set { ParCode = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            /// <summary>
            /// Unlike its neighbours, this constructor assigns through the properties; the setters
            /// only store the value, so the result is the same.
            /// </summary>
            public FTG(int id, string name, string parcode) { ID = id; Name = name; PARENTCODE = parcode; }
        }
        public class CFG //Ключи фармакологических групп
        {
            private string Code;
            private int Id;
            private string Name;
            private string ParCode;
            public string CODE { get { return Code; } set { Code = value; } }
            public int ID { get { return Id; } set { Id = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            public string ParentCODE { get { return ParCode; } set { ParCode = value; } }
            /// <summary>
            /// Takes the int id first, then the three strings code, name and parent code.
            /// </summary>
            public CFG(int id, string code, string name, string parcode) { Id = id; Code = code; Name = name; ParCode = parcode; }
        }
        public class MKB //МКБ-10
        {
            private string Code;
            private string NozCode;
            private string Name;
            private string ParCode;
            public string CODE { get { return Code; } set { Code = value; } }
            public string NOZCODE { get { return NozCode; } set { NozCode = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            public string ParentCODE { get { return ParCode; } set { ParCode = value; } }
            /// <summary>
            /// NOZCODE comes before CODE here; both are strings, so their order in a call is not
            /// checked.
            /// </summary>
            public MKB(string nozcode, string code, string name, string parcode) { NozCode = nozcode; Code = code; Name = name; ParCode = parcode; }
        }
        public class Tagg //Фильтр: разделы Dalverex
        {
            private int Id;
            private string Name;
            private bool Flg;
            private string Dat;
            private string Numb;
            private string Zip;

            public int ID { get { return Id; } set { Id = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            public bool FLG { get { return Flg; } set { Flg = value; } }
            public string DAT { get { return Dat; } set { Dat = value; } }
            public string NUMB { get { return Numb; } set { Numb = value; } }
            public string ZIP { get { return Zip; } set { Zip = value; } }
            /// <summary>
            /// The flag leads the arguments, and dat, numb and zip are three strings in a row whose
            /// order only the caller keeps.
            /// </summary>
            public Tagg(bool flg,string name,int id,string dat,string numb,string zip)
            {
                Flg = flg;
                Name = name;
                Id = id;
                Dat = dat;
                Numb = numb;
                Zip = zip;
            }
        }
        public class Tag_AV //Фильтр: статьи
        {
            private int Id;
            private string Rname;
            private bool Flg;
            private string Ename;
            public int ID { get { return Id; } set { Id = value; } }
            public string RNAME { get { return Rname; } set { Rname = value; } }
            public bool FLG { get { return Flg; } set { Flg = value; } }
            public string ENAME { get { return Ename; } set { Ename = value; } }
            /// <summary>
            /// The two names sit between the flag and the id, rname before ename.
            /// </summary>
            public Tag_AV(bool flg, string rname, string ename, int id)
            {
                Flg = flg;
                Rname = rname;
                Ename = ename;
                Id = id;
            }
        }
        public class Tag_comp //Фильтр: производители
        {
            private int Id;
            private string Name;
            private bool Flg;
            public int ID { get { return Id; } set { Id = value; } }
            public string NAME { get { return Name; } set { Name = value; } }
            public bool FLG { get { return Flg; } set { Flg = value; } }
            /// <summary>
            /// Same flag-first order as Tagg, without the extra strings.
            /// </summary>
            public Tag_comp(bool flg,string name,int id)
            {
                Flg = flg;
                Name = name;
                Id = id;
            }
        }
    }
}
