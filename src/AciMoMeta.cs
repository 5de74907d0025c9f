using System;

namespace Calranex.Aci
{
//Class to describe class meta data and all the acesssible class arttribute meta data
    public class AciMoMeta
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
            OutputOnly
        }

//Initialization method to create a new class meta data instance
        public AciMoMeta(string aciClassName, string className, string rnFormat, AciVersion version, AccessType accessType, string[] writeAccess, string[] readAccess, AciPropertyMeta[] PropertyMeta)
        {
            // The version argument is not stored here, so no version is kept on the instance and
            // nothing in this class reads it back.
            this.aciClassName = aciClassName;
            this.className = className;
            this.rnFormat = rnFormat;
            this.accessType = accessType;
            // The arrays are kept by reference, not copied, so a caller that changes one
            // afterwards changes what Write_access and Read_access return.
            this.writeAccess = writeAccess;
            this.readAccess = readAccess;
            // Property metadata is stored but this class exposes no getter for it, so it is
            // reachable only from inside the class.
            this.propertyMeta = PropertyMeta;
        }
        /// <summary>
        /// All fields are set once in the constructor and have only getters, so an instance does
        /// not change after construction apart from its shared arrays.
        /// </summary>
        private string aciClassName;
        private string className;
        private string rnFormat;
        private AccessType accessType;
        private string[] writeAccess;
        private string[] readAccess;
        private AciPropertyMeta[] propertyMeta;

        public string AciClassName
        {
            get
            {
                return this.aciClassName;
            }
        }

        public string ClassName
        {
            get
            {
                return this.className;
            }
        }

        public string RnFormat
        {
            get
            {
                return this.rnFormat;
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
                return this.writeAccess;
            }
        }

        public string[] Read_access
        {
            get
            {
                return this.readAccess;
            }
        }
    }
}
