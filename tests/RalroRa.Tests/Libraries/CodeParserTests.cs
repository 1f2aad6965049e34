/*
 * Checks the codeparser helpers on short inline strings: reading one named item between
 * configurable start and end markers, looping over repeated tags, and reading a block of tags into
 * cl_dataout.
 */
using _ixtarix_codeparser;
using Xunit;

namespace RalroRa.Tests.Libraries
{
    public class CodeParserTests
    {
        [Fact]
        public void SingleItemIsReadBetweenTheMarkers()
        {
            codeparser parser = new codeparser { start_code = "{#", end_code = "#}" };
            Assert.Equal("Smith", parser.get_single_item("name", "id{#7#}name{#Smith#}"));
            // An item name that is not in the text gives null and sets process_error instead of
            // throwing.
            Assert.Null(parser.get_single_item("age", "id{#7#}name{#Smith#}"));
            Assert.True(parser.process_error);
        }

        [Fact]
        public void LoopReturnsEachRepeatedItemThenStops()
        {
            codeparser parser = new codeparser(true);
            // After setup_loop, each get_next_item puts the next tag's content into
            // return_substring until it returns false.
            parser.setup_loop("<i>1</i><i>2</i>", "i");
            Assert.True(parser.get_next_item());
            Assert.Equal("1", parser.return_substring);
            Assert.True(parser.get_next_item());
            Assert.Equal("2", parser.return_substring);
            Assert.False(parser.get_next_item());
        }

        [Fact]
        public void XmlTagsOfABlockAreReadIntoTheDataOut()
        {
            codeparser parser = new codeparser(true);
            Assert.True(parser.get_xmldata_fromstr("<a>1</a><b>two</b>"));
            Assert.Equal("1", parser.cl_dataout["a"]);
            Assert.Equal("two", parser.cl_dataout["b"]);
            // An empty string yields false.
            Assert.False(parser.get_xmldata_fromstr(""));
        }

        [Fact]
        public void ASelfClosingTagAfterAnElementEndsTheBlock()
        {
            codeparser parser = new codeparser(true);
            Assert.True(parser.get_xmldata_fromstr("<a>1</a><b/>"));
            Assert.Equal("1", parser.cl_dataout["a"]);
            // The count is 2, so the self-closing b still adds an entry beside a.
            Assert.Equal(2, parser.cl_dataout.Count);
        }
    }
}
