/*
 * Keeps a sliding window of the most recent easter-egg commands and reports which eggs have a
 * matching sequence ending at the newest command. Callers Add commands as they occur, call
 * FindEggs with the candidate eggs, and call Clear to start over.
 */
using System.Collections.Generic;
using DradaDor.Base.Helpers;

namespace DradaDor.Core.Services.EasterEggs
{
    public class EggCommandBuffer
    {
        private readonly LinkedList<EasterEggsCommand> buffer;

        private int Size { get; }

        public EggCommandBuffer(int size)
        {
            Size = size;
            buffer = new LinkedList<EasterEggsCommand>();
        }

        /// <summary>
        /// Appends the command, then drops the oldest entries until at most Size remain. With size
        /// 3, adding A, B, C, D leaves B, C, D.
        /// </summary>
        public void Add(EasterEggsCommand cmd)
        {
            buffer.AddLast(cmd);
            while (buffer.Count > Size)
            {
                buffer.RemoveFirst();
            }
        }

        public void Clear()
        {
            buffer.Clear();
        }

        private EasterEggsCommand[] GetBufferedCommands()
        {
            // An empty buffer yields an empty array, which matches no non-empty sequence.
            if ((buffer?.Count ?? 0) == 0)
            {
                return new EasterEggsCommand[] { };
            }

            int i = 0;
            EasterEggsCommand[] array = new EasterEggsCommand[buffer.Count];
            foreach (EasterEggsCommand item in buffer)
            {
                array[i++] = item;
            }

            return array;
        }

        public IList<Egg> FindEggs(IList<Egg> eggs)
        {
            var foundEggs = new List<Egg>();

            EasterEggsCommand[] seq = GetBufferedCommands();

            foreach (Egg egg in eggs)
            {
                foreach (IList<EasterEggsCommand> match in egg.MatchingSequences)
                {
                    // Compares the match with the last match.Count buffered commands, using the
                    // value-based Equals. If the buffer is shorter than the match, Skip gets a
                    // negative count and keeps every command, so the lengths differ and nothing
                    // matches.
                    if (match.SequenceEqual(seq.Skip(seq.Length - match.Count)))
                    {
                        foundEggs.Add(egg);
                        // An egg is added at most once, even when several of its sequences match.
                        break;
                    }
                }
            }

            return foundEggs;
        }
    }
}
