/*
 * Holds one square mark to draw. The rectangle is placed at the mouse point with side X, and the
 * object also keeps a color, a size set to X and a count.
 */
using System.Drawing;

namespace WeldaBex
{
    public class paint
    {
        public int counter;
        public Color colorST;
        public static int k;
        public int font;
        public Rectangle rec;


        public paint(int MouseX, int MouseY, int X, Color color, int count)
        {
            rec = new Rectangle(MouseX, MouseY, X, X);
            colorST = color;
            font = X;
            counter = count;

        }
    }
}
