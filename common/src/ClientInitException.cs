/*
 * Exception that carries an integer error code with its message; the constructor sets the code,
 * and the field stays public and writable.
 */
using System;

namespace common {
    public class ClientInitException : Exception {
        public int _error_code = 0;

        public ClientInitException(int errorCode, string msg) : base (msg) {
            this._error_code = errorCode;
        }
    }

}
