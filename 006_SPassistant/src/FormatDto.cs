/***
 *   format enumation ..
 * 
 ***/

namespace SP_assistant
{
    public class FormatDto
    {
        /// <summary>
        /// Members take implicit int values in order, ASCII 0 through Bin 4.
        /// </summary>
        public enum FormatList : int
        {
            ASCII,
            Hex,
            Dec,
            Oct,
            Bin
        }
    }
}
