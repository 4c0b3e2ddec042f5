namespace CydeVo.Model
{
    /// <summary>
    /// One image of an orthopedic test, named by the test it shows. Picture is the image's file
    /// name under the exam image location.
    /// </summary>
    public class OrthoPicture
    {
        public int ID { get; set; }
        public string OrthoName { get; set; } = "";
        public string Picture { get; set; } = "";
    }
}
