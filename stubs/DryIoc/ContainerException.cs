// Stand-in for DryIoc's ContainerException: a registration or resolution the container cannot do.
using System;

namespace DryIoc
{
    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }

        public ContainerException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
