namespace EldaRen.cuscontrols
{
    public class ListEntity
    {
        public string ID { get; set; }
        public string Title { get; set; }
    }
}
