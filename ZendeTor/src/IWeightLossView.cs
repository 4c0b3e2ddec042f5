/*
 * Declares a weight-loss view set up by patient id, with a double Goal and height in whole inches.
 */
namespace ZendeTor
{
    public interface IWeightLossView
    {
        double Goal { get; set; }
        int HeightInches { get; set;  }
        void Initialize(int patientId);
        void LoadWeightLog();
        void SetHeight(int height);
    }
}
