namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;



    /// <summary>
    /// Same relation shape as StsRsExtOutFabOutAtt, but its RN is the fixed "rsfabInExtInAtt" and
    /// tDn is not a naming property.
    /// </summary>
    public class StsRsFabInExtInAtt : ManagedObject {

        // Class constructor.
        public StsRsFabInExtInAtt() {

        }

        // Class constructor to set parent.
        public StsRsFabInExtInAtt(ManagedObject pMo) {
            // Set the parent before registering with it; a null pMo throws at the second call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        // Method to set flag to indicate property (has|have) been modified.
        public  override void MarkDirty() {
            // Sets all four bits of FLD_MASK0, marking the whole object as modified.
            dirtyMask0 = FLD_MASK0;
        }

        // Declarations for required private variables in class.
        private  string childAction;
        private static  System.Collections.Generic.Dictionary<string, int> propertyIndex;
        private  string forceResolve;
        private  string lcOwn;
        private  string modTs;
        private  string rType;
        private  string state;
        private  string stateQual;
        private  string tCl;
        private  string tDn;
        private  string tType;
        private const uint FLD_MASK0 = 0x0000000fu;

        // Declarations for external/read-only access point (properties).
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        // AddChild method
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        // Method 'WriteXml'.
        // Writes XML configuration for this ManagedObject and all its children.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "stsRsFabInExtInAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // An unmodified object in Dirty mode writes nothing, its children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes are written only in All mode; in Dirty mode only the element and its
            // children are written.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("forceResolve", forceResolve);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", lcOwn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rType", rType);
            // When rn is empty it is taken from the text after the last slash of dn; with a fixed
            // RN, "p/rsfabInExtInAtt" gives "rsfabInExtInAtt".
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("state", state);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("stateQual", stateQual);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("tCl", tCl);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("tDn", tDn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("tType", tType);


            childWriteXml(w, option);

            w.WriteEndElement();
        }
        // Method 'Load'.
        // Interates through the XML nodes loading the ManagedObject and its children. It is best to perform the complete load from the topmost Dn in order to minimize complications.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Captured while the reader is still on the element, before moving through the
            // attributes changes its position.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                                case "childAction": {
                                    // Loads childAction during 'Load' operation.
                                    childAction = r.Value;
                                    break;
                                 }
                                case "dn": {
                                    // Loads dn during 'Load' operation.
                                    dn = r.Value;
                                    break;
                                 }
                                case "forceResolve": {
                                    // Loads forceResolve during 'Load' operation.
                                    forceResolve = r.Value;
                                    break;
                                 }
                                case "lcOwn": {
                                    // Loads lcOwn during 'Load' operation.
                                    lcOwn = r.Value;
                                    break;
                                 }
                                case "modTs": {
                                    // Loads modTs during 'Load' operation.
                                    modTs = r.Value;
                                    break;
                                 }
                                case "rType": {
                                    // Loads rType during 'Load' operation.
                                    rType = r.Value;
                                    break;
                                 }
                                case "rn": {
                                    // Loads rn during 'Load' operation.
                                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                 }
                                case "state": {
                                    // Loads state during 'Load' operation.
                                    state = r.Value;
                                    break;
                                 }
                                case "stateQual": {
                                    // Loads stateQual during 'Load' operation.
                                    stateQual = r.Value;
                                    break;
                                 }
                                case "status": {
                                    // Loads status during 'Load' operation.
                                    status = r.Value;
                                    break;
                                 }
                                case "tCl": {
                                    // Loads tCl during 'Load' operation.
                                    tCl = r.Value;
                                    break;
                                 }
                                case "tDn": {
                                    // Loads tDn during 'Load' operation.
                                    tDn = r.Value;
                                    break;
                                 }
                                case "tType": {
                                    // Loads tType during 'Load' operation.
                                    tType = r.Value;
                                    break;
                                 }

                                default:
                                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                    }
                }
                catch
                {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // Exits load at end of this element definition.
            if (empty)
            {
                return;
            }
            // Iteratoes through child nodes and loads them.
            while (r.Read())
            {
                        // Exits load at end of this element definition.
                        if (r.NodeType == XmlNodeType.EndElement)
                        {
                            // The first end element at this level ends this object; the children
                            // consume their own closing tags.
                            return;
                        }
                        if (r.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        // Create child element and call its LoadFromXml method.
						AciBase eerLocalVal = ((dynamic)ClassFactory.CreateObject(r.Name));
                        child.Add(eerLocalVal);
                        eerLocalVal.LoadFromXml(r, Acihandle);

            }

        }

        // Method 'MakePDn'.
        // Returns relative distinguised name based on parent.
        public string MakePDn() {
            // Always the literal "None".
            return string.Format("None");
        }

		// AccessProvilege static string
		public static string[] AccessPrivilege = {
			""};




		// Define meta data properties.
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			 /* local name   */ "Dn",
			 /* mo name      */ "dn",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ 0,
			 /* maxVal       */ 256,
			 /* regex        */ null,
			 /* namedValues  */ new string[] {},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
			 /* local name   */ "ForceResolve",
			 /* mo name      */ "forceResolve",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"defaultValue", "false", "no", "true", "yes"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			 /* local name   */ "LcOwn",
			 /* mo name      */ "lcOwn",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			 /* local name   */ "ModTs",
			 /* mo name      */ "modTs",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			 /* namedValues  */ new string[] {"defaultValue", "never"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
			 /* local name   */ "RType",
			 /* mo name      */ "rType",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"defaultValue", "local", "mo", "service"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			 /* local name   */ "Rn",
			 /* mo name      */ "rn",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ 0,
			 /* maxVal       */ 256,
			 /* regex        */ null,
			 /* namedValues  */ new string[] {},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
			 /* local name   */ "State",
			 /* mo name      */ "state",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
			 /* local name   */ "StateQual",
			 /* mo name      */ "stateQual",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"default-target", "defaultValue", "mismatch-target", "none"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			 /* local name   */ "Status",
			 /* mo name      */ "status",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadWrite,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			 /* namedValues  */ new string[] {},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
			 /* local name   */ "TCl",
			 /* mo name      */ "tCl",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"defaultValue", "stsExtIn", "unspecified"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		/// <summary>
		/// Unlike the other relation class, tDn is read-write here, not naming, which is why it has
		/// no constructor taking a tDn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
			 /* local name   */ "TDn",
			 /* mo name      */ "tDn",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadWrite,
			 /* minVal       */ 0,
			 /* maxVal       */ 256,
			 /* regex        */ null,
			 /* namedValues  */ new string[] {},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
			 /* local name   */ "TType",
			 /* mo name      */ "tType",
			 /* type         */ typeof(string),
			 /* version 1.2(j) */ _VersionMeta.Version102j,
			 /* access        */ AciPropertyMeta.AccessType.ReadOnly,
			 /* minVal       */ null, // Set to null if no range exists.
			 /* maxVal       */ null, // Set to null if no range exists.
			 /* regex        */ null,
			 /* namedValues  */ new string[] {"all", "defaultValue", "mo", "name"},
			 /* rangeValues  */ new string[] {"0-4294967295"}
		   );


        /// <summary>
        /// Fixed Rn2 with no placeholder, so only one such object can sit under a parent; the class
        /// has no MakeRn override.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /*Class name*/ "StsRsFabInExtInAtt",
            /*Mo Name*/ "stsRsFabInExtInAtt",
            /*Rn2*/ "rsfabInExtInAtt",
            /*Version*/ _VersionMeta.Version102j,
            /* access  */ AciMoMeta.AccessType.OutputOnly,
			 /* cont.   */ new string[] {
			},
		    /* Privs   */ new string[] {
				""
            },
		    /* Properties */ new AciPropertyMeta[] {
				DnMeta,
				ForceResolveMeta,
				LcOwnMeta,
				ModTsMeta,
				RTypeMeta,
				RnMeta,
				StateMeta,
				StateQualMeta,
				StatusMeta,
				TClMeta,
				TDnMeta,
				TTypeMeta
            }
        );
    }
}
