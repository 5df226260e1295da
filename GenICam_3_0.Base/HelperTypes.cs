/*
 * Defines a family of exception types rooted in GenericException, itself derived from
 * System.Exception, so callers can catch the whole family with one handler or a single kind by its
 * subclass. Each subclass only forwards its three constructors to the matching GenericException
 * constructor, and the form taking a file name and line records both in the exception's Data
 * dictionary.
 */
using System;

namespace GenICam_3_0.Base
{
    public class GenericException : Exception
    {
        /// <summary>
        /// Data starts empty on a new exception, so the two Add calls cannot collide on a key; the
        /// line is stored as a boxed int, so readers must cast it back rather than parse a string.
        /// </summary>
        public GenericException(String message, String fileName, int line)
            : base(message)
        {
            Data.Add("Native.Filename", fileName);
            Data.Add("Native.FileLine", line);
        }

        /// <summary>
        /// These shorter constructors leave out the Native.Filename and Native.FileLine entries, so
        /// code reading them must handle their absence.
        /// </summary>
        public GenericException(String message) : base(message) { }
        public GenericException() { }
    }

    /// <summary>
    /// Inside this namespace this name resolves ahead of the System type of the same name brought
    /// in by the using directive.
    /// </summary>
    public class ArgumentException : GenericException
    {
        public ArgumentException(String message, String fileName, int line)
            : base(message, fileName, line) { }

        public ArgumentException(String message) : base(message) { }
        public ArgumentException() { }
    }

    public class OutOfRangeException : GenericException
    {
        public OutOfRangeException(String message, String fileName, int line)
            : base(message, fileName, line) { }

        public OutOfRangeException(String message) : base(message) { }
        public OutOfRangeException() { }
    }

    public class PropertyException : GenericException
    {
        public PropertyException(String message, String fileName, int line)
            : base(message, fileName, line) { }

        public PropertyException(String message) : base(message) { }
        public PropertyException() { }
    }

    public class RuntimeException : GenericException
    {
        public RuntimeException(String message, String fileName, int line)
          : base(message, fileName, line) { }

        public RuntimeException(String message) : base(message) { }
        public RuntimeException() { }
    }

    public class LogicalErrorException : GenericException
    {
        public LogicalErrorException(String message, String fileName, int line)
          : base(message, fileName, line) { }

        public LogicalErrorException(String message) : base(message) { }
        public LogicalErrorException() { }
    }

    public class AccessException : GenericException
    {
        public AccessException(String message, String fileName, int line)
          : base(message, fileName, line) { }

        public AccessException(String message) : base(message) { }
        public AccessException() { }
    }

    /// <summary>
    /// This type also takes precedence over System.TimeoutException for code in this namespace.
    /// </summary>
    public class TimeoutException : GenericException
    {
        public TimeoutException(String message, String fileName, int line)
          : base(message, fileName, line) { }

        public TimeoutException(String message) : base(message) { }
        public TimeoutException() { }
    }

    public class DynamicCastException : GenericException
    {
        public DynamicCastException(String message, String fileName, int line)
          : base(message, fileName, line) { }

        public DynamicCastException(String message) : base(message) { }
        public DynamicCastException() { }
    }
}
