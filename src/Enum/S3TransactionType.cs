/*
 * Names five S3 storage operations, each with a fixed integer value.
 */
using System;

namespace SelviTor.Enum
{
    public enum S3TransactionType
    {
        UPLOAD=0,
        DOWNLOAD=1,
        DELETE=2,
        COPY=3,
        INQUIRE=4
    }
}
