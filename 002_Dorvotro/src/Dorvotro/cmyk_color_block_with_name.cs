/*
 * Holds a named colour as public floats for c, m, y, k, l, a and b, with no checks.
 */
namespace Dorvotro
{
    public class cmyk_color_block_with_name
    {
        public float c;
        public float m;
        public float y;
        public float k;
        public float l;
        public float a;
        public float b;
        public string name;
    }
}
