/*
 * Plain serializable data holder for an access record: client identity, brush number and type,
 * direction, a client time and a picture address, with no validation or logic.
 */
using System;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos
{
    [Serializable]
    public class CreateUpdateAccessRecordDto
    {
        public Guid ClientId { get; set; }

        public string ClientNo { get; set; }

        public string BrushNo { get; set; }

        public DateTime ClientTime { get; set; }

        public AccessControlBrushTypeEnum BrushType { get; set; }

        public AccessControlDirectionEnum Direction { get; set; }

        public String PicUrl { get; set; }
    }
}
