/// <summary>
/// Holds four public float edge offsets: top, right, bottom and left. Each constructor fills them
/// through SetPadding, and the parameterless one sets 10 on every side. IsNull returns true only
/// when all four are exactly 0.
/// </summary>
public class Padding
{
    //Padding values
    public float top;
    public float right;
    public float bottom;
    public float left;

    public Padding()
    {
        SetPadding(10, 10, 10, 10);
    }

    public Padding(float borders)
    {
        SetPadding(borders, borders, borders, borders);
    }

    public Padding(float _top, float _right, float _bottom, float _left)
    {
        SetPadding(_top, _right, _bottom, _left);
    }

    public void SetPadding(float _top, float _right, float _bottom, float _left)
    {
        top = _top;
        right = _right;
        bottom = _bottom;
        left = _left;
    }

    public bool IsNull()
    {
        return (top == 0 && right == 0 && bottom == 0 && left == 0);
    }
}
