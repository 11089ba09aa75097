/*
 * Pairs a social login type with its token. Both are set once in the constructor and cannot be
 * changed from outside.
 */
using Core.Networks;
using Core.Logging;

namespace BelteDex.Impl {
    internal class SocialData {
        public SocialData(string socialType, string socialToken) {
            SocialType = socialType;
            SocialToken = socialToken;
        }
        public string SocialType { get; private set; }
        public string SocialToken { get; private set; }
    }

}
