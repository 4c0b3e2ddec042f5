/*
 * Models a success-or-failure outcome with an optional message, exception and sequence of Error
 * objects; Result<T> adds a Data payload. The constructors are protected, so code outside
 * subclasses builds outcomes through the static Ok and Fail factories. All properties are
 * get-only, so an outcome cannot change once it is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydeVo
{
    public class Result
    {
        protected Result(bool success, string message = null, Exception exception = null,
            IEnumerable<Error> errors = null)
        {
            Exception = exception;
            Success = success;
            Message = message;
            // A null errors argument becomes an empty sequence, so callers can enumerate Errors
            // without a null check.
            Errors = errors ?? Enumerable.Empty<Error>();
        }

        public bool Success { get; }
        public string Message { get; }
        public Exception Exception { get; }
        public IEnumerable<Error> Errors { get; }

        public static Result Ok(string message = null) => new Result(true, message);

        public static Result Fail(string message = null, Exception exception = null, IEnumerable<Error> errors = null) =>
            new Result(false, message, exception, errors);
    }


    public class Result<T> : Result
    {
        protected Result(bool success, T data, string message, Exception exception, IEnumerable<Error> errors)
            : base(success, message, exception, errors)
        {
            Data = data;
        }

        public T Data { get; }

        /// <summary>
        /// Ok passes no exception and no errors, so Errors ends up empty.
        /// </summary>
        public static Result<T> Ok(T data, string message = null) => new Result<T>(true, data, message, null, null);
        /// <summary>
        /// On failure, Data is default(T): for example, null for reference types and 0 for int.
        /// </summary>
        public static Result<T> Fail(string message, Exception exception = null, IEnumerable<Error> errors = null) =>
        new Result<T>(false, default, message, exception, errors);
    }

    public class Error
    {
        /// <summary>
        /// Chains to the full constructor with a null ErrorCode.
        /// </summary>
        public Error(string message, ErrorType type) : this(null, message, type)
        {
        }
        public Error(string errorCode, string message, ErrorType errorType)
        {
            ErrorCode = errorCode;
            Message = message;
            Type = errorType;
        }

        public string ErrorCode { get; }
        public string Message { get; }
        public ErrorType Type { get; }
    }
}
