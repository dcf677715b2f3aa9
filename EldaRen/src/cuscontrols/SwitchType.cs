namespace EldaRen.cuscontrols
{
    public enum SwitchType
    {
        Ellipse,
        Quadrilateral,
        Line
    }
}
