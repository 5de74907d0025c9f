using System;

namespace Calranex.Aci
{
//Class to describe class meta data and all the acesssible class arttribute meta data
    public partial class AciMoMeta
    {
//Enum to track the different types of access that applies to a given managed object. The type
//of access in this context refers to which requests are allowed to modify instances of specific
//MO types.
        public enum AccessType
        {
//Read-write allows for both user-initiated requests and implicit controller generated data mutations.
//Plugins for native MOs generally have read-write access.
            ReadWrite,

//Read-only access is not valid for RN based requests, but allows for externally initiated requests
//that utilize other types of DN specifications.
            Read,

//Create only instances can be created exactly once and are not allowed to change after initialization.
//An example of this type of access is MOs used for tokens in authentication.
            CreateOnly,

//Internal updates are allowed by the system but not by user initiatiated requests. An example of
//this type MO access is for PCONs that take control of managed NX devices.
            InternalUpdate,

//Output only access is read-only data that the system may generate as relationship targets such as faults.
            OutputOnly,

//Input-output access is configuration that users write and the system reads back.
            InputOutput
        }

        public string AciClassName
        {
            get
            {
                return this.classId;
            }
        }

        public string ClassName
        {
            get
            {
                return this.xmlTag;
            }
        }

        public string RnFormat
        {
            get
            {
                return this.rn;
            }
        }

        public AccessType Access_type
        {
            get
            {
                return this.accessType;
            }
        }

        public string[] Write_access
        {
            get
            {
                return this.childClassId;
            }
        }

        public string[] Read_access
        {
            get
            {
                return this.accessPrivilege;
            }
        }
    }
}
