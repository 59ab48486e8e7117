using System.Linq;

namespace WebCamDeskLib
{
    /// <summary>
    /// diese Klasse repräsentiert eine Webcam
    /// </summary>
    public class WebCam
    {
        /// <summary>
        /// konstruktor WebCam
        /// </summary>
        public WebCam()
        {
        }

        /// <summary>
        /// Beschreibung der Webcam
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// HTTP-Adresse der Webcam
        /// </summary>
        public string Adress { get; set; }

        /// <summary>
        /// aktuelle Bild
        /// </summary>
        public string Picture { get; set; }

        /// <summary>
        /// Refreshzeit in Millisekunden
        /// </summary>
        public int Refresh { get; set; }

        /// <summary>
        /// Bildgröße: z.B. 640X480
        /// </summary>
        public string PicSize { get; set; }

        /// <summary>
        /// Sortierreihenfolge in der Liste (noch nicht benutzt)
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// aktiv E/A
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Bewertung 1-5
        /// </summary>
        public int Rating { get; set; }
        
        /// <summary>
        /// Länderkürzel
        /// </summary>
        public string Land { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Stringrepräsentation der Webcam
        /// </summary>
        /// <returns>Description</returns>
        public override string ToString()
        {
            return this.Description;
        }

        /// <summary>
        /// Erzeugt Textzeile
        /// </summary>
        /// <returns>string</returns>
        public string ToLine()
        {
            return string.Concat(Quote(this.Description), ',', Quote(this.Adress), ','
                   ,Quote(this.Picture), ',', this.Refresh.ToString(), ',', Quote(this.PicSize), ',', this.SortOrder.ToString(), ','
                   ,this.Active.ToString(), ',', this.Rating.ToString(), ',', Quote(this.Land), ',', Quote(this.Ort));
        }

        /// <summary>
        /// Text mit Komma kommt in Anführungszeichen, damit er beim Laden ein Feld bleibt
        /// </summary>
        private static string Quote(string aText)
        {
            return aText != null && aText.Contains(",") ? "\"" + aText + "\"" : aText;
        }
    }
}
