using Google.Protobuf;
using Protocol;
using Xunit;

namespace Program.Tests.Protocol
{
    public class ProtocolMessageTests
    {
        [Fact]
        public void CommandWithSubscribeRequestRoundTrips()
        {
            var command = new Command
            {
                Id = 7,
                Method = Command.Types.MethodType.Subscribe,
                Subscribe = new SubscribeRequest { Channel = "room-12", Recover = true, Offset = 3 }
            };
            var parsed = Command.Parser.ParseFrom(command.ToByteArray());
            Assert.Equal(command, parsed);
            Assert.Equal("room-12", parsed.Subscribe.Channel);
        }

        [Fact]
        public void ReplyWithSubscribeResultAndPublicationsRoundTrips()
        {
            var result = new SubscribeResult { Recoverable = true, Epoch = "e1", Offset = 9 };
            result.Publications.Add(new Publication { Data = ByteString.CopyFromUtf8("{\"event\":\"a\"}"), Offset = 8 });
            result.Publications.Add(new Publication { Data = ByteString.CopyFromUtf8("{\"event\":\"b\"}"), Offset = 9 });
            var reply = new Reply { Id = 7, Subscribe = result };
            var parsed = Reply.Parser.ParseFrom(reply.ToByteArray());
            Assert.Equal(reply, parsed);
            Assert.Equal(2, parsed.Subscribe.Publications.Count);
        }

        [Fact]
        public void DescriptorsAreTheOnesClientReflectionListsAtTheirIndex()
        {
            var types = ClientReflection.Descriptor.MessageTypes;
            Assert.Same(types[19], SubscribeRequest.Descriptor);
            Assert.Same(types[20], SubscribeResult.Descriptor);
            Assert.Equal("SubscribeRequest", SubscribeRequest.Descriptor.Name);
            Assert.Same(types[2], Command.Descriptor);
            Assert.Same(types[3], Reply.Descriptor);
        }
    }
}
