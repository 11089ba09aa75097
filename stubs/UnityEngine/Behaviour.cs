// Stands in for the Unity engine (UnityEngine.CoreModule): Behaviour, a component that can be
// enabled. On a MonoBehaviour, enabled drives OnEnable/OnDisable and gates Update.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool enabledRaw = true;

        public bool enabled
        {
            get { return enabledRaw; }
            set
            {
                if (value == enabledRaw)
                {
                    return;
                }
                enabledRaw = value;
                if (this is MonoBehaviour mb && !(m_GameObject is null) && m_GameObject.activeInHierarchy)
                {
                    if (value)
                    {
                        EngineLoop.Activate(mb);
                    }
                    else
                    {
                        EngineLoop.Disable(mb);
                    }
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabledRaw && !(m_GameObject is null) && m_GameObject.activeInHierarchy; }
        }
    }
}
