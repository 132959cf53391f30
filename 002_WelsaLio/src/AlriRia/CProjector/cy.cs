using System;
using System.IO;
using System.IO.Pipelines;
using System.Text.Json;

namespace AlriRia
{ public partial class CProjector {
    internal partial struct cy<T>
    {
        /// <summary>
        /// Generic form of the reply reader: matches the id, then reads one named property with the
        /// supplied delegate.
        /// </summary>
        private af<cz> parser;
        private readonly string expectedId;
        private readonly string propertyName;
        private readonly da readValue;
        private string id;
        private T value;

        public cy(string expected, string property, da valueReader, PipeReader pipeReader, Stream stream) : this()
        {
            expectedId = expected;
            propertyName = property;
            readValue = valueReader;
            parser = new af<cz>(pipeReader, stream);
        }

        public void aaq(ReadResult readResult)
        {
            // Reader state from the parser lets a reply cut across buffers continue in the next
            // call.
            var reader = new Utf8JsonReader(readResult.Buffer, false, parser.nt());
            if (parser.ns() == cz._0)
            {
                parser.no(ref reader, d.je(-139262219), readResult, cz._1);
            }
            if (parser.ns() == cz._1
                && parser.np(ref reader, readResult, cz._2))
            {
                SetId(reader.GetString());
                // A reply for another id skips the value, so aau keeps default(T).
                if (!StringComparer.OrdinalIgnoreCase.Equals(aas(), expectedId))
                {
                    parser.nm(cz._4);
                }
            }
            if (parser.ns() == cz._2)
            {
                // The property name is given per request, so one parser type serves any
                // single-field reply.
                parser.no(ref reader, propertyName, readResult, cz._3);
            }
            if (parser.ns() == cz._3
                && parser.np(ref reader, readResult, cz._4))
            {
                // The delegate reads the value from the token the parser moved to; it takes the
                // reader by ref so its position carries on.
                SetValue(readValue(ref reader));
            }
            if (parser.ns() == cz._4)
            {
                parser.nn(ref reader, readResult);
            }
        }

        /// <summary>
        /// Not readonly because it asks the parser, which may change its state.
        /// </summary>
        public bool aar()
        {
            ref var self = ref this;
            return self.parser.nq();
        }

        public readonly string aas()
        {
            ref readonly var self = ref this;
            return self.id;
        }

        private void SetId(string newId)
        {
            id = newId;
        }

        public readonly T aau()
        {
            ref readonly var self = ref this;
            return self.value;
        }

        private void SetValue(T newValue)
        {
            value = newValue;
        }

        /// <summary>
        /// By-ref delegate because Utf8JsonReader is a ref struct that has to advance in place.
        /// </summary>
        public delegate T da(ref Utf8JsonReader reader);
    }
} }
