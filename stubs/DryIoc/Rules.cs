// Stand-in for DryIoc's Rules: the container options the project sets.
namespace DryIoc
{
    public sealed class Rules
    {
        public static readonly Rules Default = new Rules(false);

        private Rules(bool trackingDisposableTransients)
        {
            TrackingDisposableTransients = trackingDisposableTransients;
        }

        /// <summary>
        /// When set, disposable transients are disposed with the container or scope that created them.
        /// </summary>
        public bool TrackingDisposableTransients { get; }

        public Rules WithTrackingDisposableTransients() => new Rules(true);

        /// <summary>This container builds no expressions, so there is no compiler to switch off.</summary>
        public Rules WithoutFastExpressionCompiler() => this;
    }
}
