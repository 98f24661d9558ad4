using TransportMapMaui.Utils;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Представляет данные об одном транспортном маршруте.
    /// </summary>
    public class TransportLine : BaseModel, ITransportLine
    {
        /// <summary>
        /// Закодированное название маршрута.
        /// </summary>
        public string NameC { get; set; }

        /// <summary>
        /// Гет/Сет полного названия линии.
        /// </summary>
        public string Name
        {
            // Decoded on first read and cached in the field. A decode that yields an empty string
            // is retried on every read.
            get
            {
                if (string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(NameC))
                {
                    name = Crypt.Decode(NameC);
                }

                return name;
            }
        }

        /// <summary>
        /// Гет/Сет транслитного названия линии.
        /// </summary>
        public string SimplifiedName
        {
            get
            {
                // Built from the decoded Name, so reading this first also triggers the decode.
                if (string.IsNullOrEmpty(simplifiedName) && !string.IsNullOrEmpty(Name))
                {
                    simplifiedName = Transliterator.Translit(Name).ToUpper();
                }

                return simplifiedName;
            }
        }

        /// <summary>
        /// Закодированный цвет маршрута.
        /// </summary>
        public string ColorC { get; set; }

        /// <summary>
        /// Цвет.
        /// </summary>
        public string Color
        {
            get
            {
                // Same lazy decode and cache as Name. The value has no leading '#'; TransportRoute
                // adds one when it builds a colour string.
                if (string.IsNullOrEmpty(color) && !string.IsNullOrEmpty(ColorC))
                    color = Crypt.Decode(ColorC);

                return color;
            }
        }

        /// <summary>
        /// Гет/Сет типа вида транспорта.
        /// </summary>
        public int TypeID { get; set; }
        
        /// <summary>
        /// Позиция по типу.
        /// </summary>
        public int TypeOrder { get; set; }
        
        /// <summary>
        /// Описывает тип
        /// </summary>
        public TransportType TransportType => (TransportType)TypeID;

        /// <summary>
        /// Must start empty, not null, for the lazy getter to treat it as not yet decoded.
        /// </summary>
        protected string name = string.Empty;

        protected string simplifiedName = string.Empty;

        private string color = string.Empty;
    }
}
