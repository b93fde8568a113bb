namespace VelnoLia.TunnelRush
{
    /// <summary>A pickup; Collected counts the coins collected.</summary>
    public class Coin : Interactable
    {
        public static int Collected { get; private set; }

        protected override void Apply()
        {
            Collected++;
        }
    }
}
