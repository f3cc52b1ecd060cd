/*
 * Returns the score entries as an array.
 */
using Agatha.Common;
using Imagine.Business.Model;

namespace Imagine.Services.RequestsAndResponses
{
    public class ListScoreEntriesResponse : ImagineResponse
    {
        public ScoreEntry[] Entries { get; set; }
    }
}
