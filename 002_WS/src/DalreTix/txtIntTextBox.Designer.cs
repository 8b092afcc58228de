namespace DalreTix
{
    internal class txtIntTextBox
    {
        private void InitializeComponent()
        {
        }
    }
}
