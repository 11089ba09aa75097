/*
 * Topic messaging: join a topic by group, other user or room name; leave; list topics; send and
 * list messages; and query presences for user entries. New messages and presence changes arrive
 * through events rather than callbacks.
 */
using TalreNia;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface ITopicsService : IDisposable
    {
        event Action<TopicMessage> OnNewTopicMessage;
        event Action<TopicPresence> OnNewTopicPresence;

        void TopicsJoin(string groupID, string otherUserID, string roomName, Action<int, TopicsJoinResponse> callback);
        void TopicsLeave(string topicID, Action<int, TopicsLeaveResponse> callback);
        void TopicsList(Action<int, TopicsListResponse> callback);
        void TopicMessageSend(string topicID, string message, Action<int, TopicMessageSendResponse> callback);
        void TopicMessagesList(string topicID, Action<int, TopicMessagesListResponse> callback);
        void GetPresences(List<GetPresencesRequest.Types.Entry> users, Action<int, GetPresencesResponse> callback);
    }
}
