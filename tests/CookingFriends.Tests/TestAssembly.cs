using Xunit;

// The engine stand-in and the game keep static state (the scene, Game, the singletons), so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
