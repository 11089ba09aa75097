// Stands in for the Firebase Unity SDK (namespace Firebase): the dependency check the game runs
// before it uses Firebase Analytics. Nothing is missing here, so the check answers Available.
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus
    {
        Available
    }

    public static class FirebaseApp
    {
        public static Task<DependencyStatus> CheckAndFixDependenciesAsync()
        {
            return Task.FromResult(DependencyStatus.Available);
        }
    }
}
