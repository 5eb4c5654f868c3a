/*
 * Declares the exception raised for chip personalization failures and the contract a
 * personalization step implements: it receives a programming station and smart card app instance,
 * executes on input bytes, and exposes the UID and response data as bytes or strings.
 */
using System;
using Calbevex.SmartCard.App.Hosted;

namespace Calbevex.Personalization.Chip.ChipPersonalizationAPI
{
    public class ChipPersoException : Exception
    {
        public ChipPersoException()
        {
        }

        public ChipPersoException(string message) : base(message)
        {
        }

        /// <summary>
        /// The error code is only folded into the message text and is not kept as a separate
        /// property.
        /// </summary>
        public ChipPersoException(string errorCode, string message) : base($"ErrorCode: {errorCode}, Message: {message}")
        {
        }

        public ChipPersoException(string message, Exception exception) : base(message, exception)
        {
        }
    }

    public interface IChipPerso
    {
        void Initialize(IProgrammingStation programmingStation, ISmartCardAppInstance appInstance);

        void Execute(byte[] data);

        byte[] getBinaryUID();

        string getStringUID();

        byte[] getBinaryResponseData();

        string getStringResponseData();
    }
}
