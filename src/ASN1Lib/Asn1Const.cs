/*
 * Byte constants for building and reading ASN.1 identifier octets: class and constructed flags sit
 * in the top three bits, and universal tag numbers sit in the low five bits.
 */
namespace ASN1Lib
{
    /// <summary>
    /// Constants used by ASN.1
    /// </summary>
    public static class Asn1Const
    {
        // Type flags
        public const byte TYPE_FLAG_CONSTRUCTED = 0x20;
        /// <summary>
        /// The class occupies the top two bits, so PRIVATE (0xC0) sets both the APPLICATION and
        /// CONTEXT_SPECIFIC bits; test the class by masking with 0xC0 and comparing, not by
        /// checking one bit.
        /// </summary>
        public const byte TYPE_FLAG_APPLICATION = 0x40;
        public const byte TYPE_FLAG_CONTEXT_SPECIFIC = 0x80;
        public const byte TYPE_FLAG_PRIVATE = 0xC0;
        /// <summary>
        /// Extracts the tag number, e.g. 0x30 &amp; 0x1F = 16 (TYPE_SEQUENCE), while 0x30 &amp;
        /// TYPE_FLAG_CONSTRUCTED marks it constructed.
        /// </summary>
        public const byte TYPE_MASK = 0x1F;

        // Universal tag types
        public const byte TYPE_BOOLEAN = 1;
        public const byte TYPE_INTEGER = 2;
        public const byte TYPE_BIT_STRING = 3;
        public const byte TYPE_OCTET_STRING = 4;
        public const byte TYPE_NULL = 5;
        public const byte TYPE_OBJECT_IDENTIFIER = 6;
        public const byte TYPE_REAL = 9;
        public const byte TYPE_ENUMERATED = 10;
        public const byte TYPE_UTF8_STRING = 12;
        public const byte TYPE_SEQUENCE = 16;
        public const byte TYPE_SET = 17;
        public const byte TYPE_NUMERIC_STRING = 18;
        public const byte TYPE_PRINTABLE_STRING = 19;
        public const byte TYPE_TELETEX_STRING = 20;
        public const byte TYPE_VIDEOTEX_STRING = 21;
        public const byte TYPE_IA5_STRING = 22;
        public const byte TYPE_UTC_TIME = 23;
        public const byte TYPE_GENERALIZED_TIME = 24;
        public const byte TYPE_GRAPHIC_STRING = 25;
        public const byte TYPE_VISIBLE_STRING = 26;
        public const byte TYPE_GENERAL_STRING = 27;
        public const byte TYPE_UNIVERSAL_STRING = 28;
        public const byte TYPE_BMP_STRING = 30;
    }
}
