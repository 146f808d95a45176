/*
 * Checks that a Protobuf Reply holding a subscribe result and its publications serializes to bytes
 * and parses back to an equal message.
 */
using Google.Protobuf;
using Protocol;
using Xunit;

namespace Program.Tests.Protocol
{
    public class ProtocolMessageTests
    {
        [Fact]
        public void ReplyWithSubscribeResultAndPublicationsRoundTrips()
        {
            var result = new SubscribeResult { Recoverable = true, Epoch = "e1", Offset = 9 };
            result.Publications.Add(new Publication { Data = ByteString.CopyFromUtf8("{\"event\":\"a\"}"), Offset = 8 });
            result.Publications.Add(new Publication { Data = ByteString.CopyFromUtf8("{\"event\":\"b\"}"), Offset = 9 });
            var reply = new Reply { Id = 7, Subscribe = result };
            // Protobuf messages compare by field values, so equality covers every nested
            // publication.
            var parsed = Reply.Parser.ParseFrom(reply.ToByteArray());
            Assert.Equal(reply, parsed);
            // Both publications must survive parsing, in addition to the equality check.
            Assert.Equal(2, parsed.Subscribe.Publications.Count);
        }
    }
}
