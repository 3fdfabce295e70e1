namespace ZalviVel
{
    /// <summary>
    /// Статические свойства и методы.
    /// </summary>
    public class Te
    {
        #region public var
        /// <summary>
        /// Dalverex
        /// </summary>            
        public string Te1
        {
            get { return _te1; }
            set { _te1 = value; }
        }
        /// <summary>
        /// Описание
        /// </summary>            
        public string Te2
        {
            get { return _te2; }
            set { _te2 = value; }
        }
        /// <summary>
        /// These start as empty strings, so an instance holds null only if the constructor is
        /// handed null.
        /// </summary>
        string _te1 = "";
        string _te2 = "";
        #endregion
        #region Constructor
        /// <summary>
        /// Инициализация класса
        /// </summary>
        /// <param name="te1">Te1</param>
        /// <param name="te2">Te2</param>
        public Te(string te1, string te2)
        {
            // The assignments go through the setters, which only store the value, so any value is
            // accepted, including null.
            Te1 = te1;
            Te2 = te2;
        }
        #endregion

        #region Static

        /// <summary>
        /// Карта строк по умолчанию
        /// </summary>
        public static Te Get_te()
        {
            // This builds a new instance on every call. Changing one result does not affect later
            // calls.
            string str1 = "Сетевая версия Belvaria. Лекарственные препараты в России.";
            string str2 = "ЛВС-справочники. АСП, ВИН - Belvaria для локальных сетей.";
            return new Te(str1, str2);
        }

        #endregion
    }

}
