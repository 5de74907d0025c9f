using System.Xml;

namespace Calranex.Aci
{
    //
    // configResolve
    //
    // This class can be used to manually construct a configResolve method as 
    // described in the APIC API Model Documentation.
    //


    ///<summary>
    ///Implementation of Calranex.Aci.ConfigResolve
    ///</summary>
    ///<remarks>
    ///Resolve managed object instance(s) in a scoped portion of the MIT identified by class or DN. The access is controlled via a proper read access to the ACI class of requested object(s). The traversal through the resulting sub-tree can be controlled in a fine grained manner. The query results are delivered recursively as can be additionally constrained by taking into account QoS, health, topology, policy control and other criteria. The access control can be lifted by the AAA code before check with applicable RBAC mechanism. Request is addressed to /mqapi2/database.xml.wadl and contains the expected URL query string parameters conforming to its wadl definition.
    ///</remarks>
    public class ConfigResolve : ExternalMethod
    {
        /// <summary>
        /// Instances serve both as the request, written by WriteXml, and as the parsed reply,
        /// filled by LoadFromXml. In* fields go out; out* fields and the error fields come back.
        /// </summary>
        private string cookie;
        private string inClassQueryTarget; // Valid values: children, none, self, subtree
        private uint inDbSvcId;
        private string inExpireTime;
        private uint inPageIndex;
        private uint inPageSize;
        private string inQueryClass;
        private FilterFilter inQueryFilter;
        private ClassIdSet inQuerySubtreeClasses;
        private string inQueryTarget; // Valid values: children, self, subtree
        private string inQueryType; // Valid values: class, dn
        private string inRspPropInclude; // Valid values: all, config, naming-only, oper
        private string inRspSubtree; // Valid values: children, full, no
        private ClassIdSet inRspSubtreeClasses;
        private FilterFilter inRspSubtreeFilter;
        private string inRspSubtreeInclude; // Valid values: defaultValue, none, add-mo-list, local-prefix, count, fault-records, relations, tasks, fault-count, health-records, audit-logs, no-scoped, faults, relations-with-parent, port-deployment, event-logs, state, stats, record-subtree, deployment, required, health, config-only
        private ConfigSet inSort;
        private ulong inSubscriptionId;

        /// <summary>
        /// Reply-only state, never written to the request.
        /// </summary>
        private ConfigSet outImData;
        private string outTotalCount;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConfigResolve()
            : base()
        {
        }

        /// Construct an ErrorResponse instance
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The error reply is a new instance, not a copy of this one. Only errorCode,
            // errorDescr and response are set; every request field stays at its default.
            return new ConfigResolve
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        /// <summary>
        /// cookie
        /// </summary>
        public string Cookie { get { return this.cookie; } set { this.cookie = value; } }
        [System.ComponentModel.DataAnnotations.RegularExpression("^(children|none|self|subtree)$")]
        public string InClassQueryTarget
        {
            get
            {
                return this.inClassQueryTarget;
            }
            set
            {
                // ValidateProperty finds the RegularExpression attribute through MemberName and
                // throws ValidationException before the field is assigned, so a rejected value
                // leaves the old one in place. The name string must match the property, or the
                // call throws ArgumentException instead. RegularExpressionAttribute accepts null
                // and the empty string. Null drops the attribute from the request; an empty string
                // is sent as an empty attribute.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InClassQueryTarget" });
                this.inClassQueryTarget = value;
            }
        }
        public uint InDbSvcId { get { return this.inDbSvcId; } set { this.inDbSvcId = value; } }
        /// <summary>
        /// Format is four-digit year, month, day, a T, then hours, minutes and seconds, with an
        /// optional three-digit fraction and an optional +hh:mm offset. The day field accepts 00 to
        /// 31 whatever the month. A Z suffix or a minus offset is rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?$")]
        public string InExpireTime
        {
            get
            {
                return this.inExpireTime;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InExpireTime" });
                this.inExpireTime = value;
            }
        }
        public uint InPageIndex { get { return this.inPageIndex; } set { this.inPageIndex = value; } }
        public uint InPageSize { get { return this.inPageSize; } set { this.inPageSize = value; } }
        public string InQueryClass { get { return this.inQueryClass; } set { this.inQueryClass = value; } }
        public FilterFilter InQueryFilter { get { return this.inQueryFilter; } set { this.inQueryFilter = value; } }
        public ClassIdSet InQuerySubtreeClasses { get { return this.inQuerySubtreeClasses; } set { this.inQuerySubtreeClasses = value; } }
        [System.ComponentModel.DataAnnotations.RegularExpression("^(children|self|subtree)$")]
        public string InQueryTarget
        {
            get
            {
                return this.inQueryTarget;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InQueryTarget" });
                this.inQueryTarget = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^(class|dn)$")]
        public string InQueryType
        {
            get
            {
                return this.inQueryType;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InQueryType" });
                this.inQueryType = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^(all|config|naming-only|oper)$")]
        public string InRspPropInclude
        {
            get
            {
                return this.inRspPropInclude;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InRspPropInclude" });
                this.inRspPropInclude = value;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression("^(children|full|no)$")]
        public string InRspSubtree
        {
            get
            {
                return this.inRspSubtree;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InRspSubtree" });
                this.inRspSubtree = value;
            }
        }
        public ClassIdSet InRspSubtreeClasses { get { return this.inRspSubtreeClasses; } set { this.inRspSubtreeClasses = value; } }
        public FilterFilter InRspSubtreeFilter { get { return this.inRspSubtreeFilter; } set { this.inRspSubtreeFilter = value; } }
        /// <summary>
        /// Up to 22 comma-terminated values, then an optional last value, so at most 23 entries.
        /// Duplicates and a trailing comma pass. "faults,health" and "faults," both match; "faults,
        /// health" with a space does not.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^((defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only),){0,22}(defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only){0,1}$")]
        public string InRspSubtreeInclude
        {
            get
            {
                return this.inRspSubtreeInclude;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InRspSubtreeInclude" });
                this.inRspSubtreeInclude = value;
            }
        }
        public ConfigSet InSort { get { return this.inSort; } set { this.inSort = value; } }
        public ulong InSubscriptionId { get { return this.inSubscriptionId; } set { this.inSubscriptionId = value; } }

        /// <summary>
        /// Read-only. Filled only by LoadFromXml from an outImData child, and null until such a
        /// reply has been loaded.
        /// </summary>
        public ConfigSet OutImData
        {
            get
            {
                return this.outImData;
            }
        }
        /// <summary>
        /// Null until a reply carrying outTotalCount has been loaded.
        /// </summary>
        public string OutTotalCount
        {
            get
            {
                return this.outTotalCount;
            }
        }
        /// Serialize as XML
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The method name is the default element name. The overload below lets the same
            // content be written under another tag.
            WriteXml(w, "configResolve", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // All attributes must be written before any child element. XmlWriter throws
            // InvalidOperationException if an attribute follows element content, so new attributes
            // belong above the child block.
            w.WriteStartElement(localName);

            // Write attributes
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }

            if (this.inClassQueryTarget != null)
            {
                w.WriteAttributeString("inClassQueryTarget", this.inClassQueryTarget);
            }

            // Numeric fields have no null state, so they are always sent, as 0 when never set.
            // Only null strings are left out.
            w.WriteAttributeString("inDbSvcId", XmlConvert.ToString(this.inDbSvcId));

            if (this.inExpireTime != null)
            {
                w.WriteAttributeString("inExpireTime", this.inExpireTime);
            }

            w.WriteAttributeString("inPageIndex", XmlConvert.ToString(this.inPageIndex));

            w.WriteAttributeString("inPageSize", XmlConvert.ToString(this.inPageSize));

            if (this.inQueryClass != null)
            {
                w.WriteAttributeString("inQueryClass", this.inQueryClass);
            }

            if (this.inQueryTarget != null)
            {
                w.WriteAttributeString("inQueryTarget", this.inQueryTarget);
            }

            if (this.inQueryType != null)
            {
                w.WriteAttributeString("inQueryType", this.inQueryType);
            }

            if (this.inRspPropInclude != null)
            {
                w.WriteAttributeString("inRspPropInclude", this.inRspPropInclude);
            }

            if (this.inRspSubtree != null)
            {
                w.WriteAttributeString("inRspSubtree", this.inRspSubtree);
            }

            if (this.inRspSubtreeInclude != null)
            {
                w.WriteAttributeString("inRspSubtreeInclude", this.inRspSubtreeInclude);
            }

            w.WriteAttributeString("inSubscriptionId", XmlConvert.ToString(this.inSubscriptionId));

            // Write child elements

            if (this.inQueryFilter != null)
            {
                this.inQueryFilter.WriteXml(w, "inQueryFilter", option);
            }

            if (this.inQuerySubtreeClasses != null)
            {
                this.inQuerySubtreeClasses.WriteXml(w, "inQuerySubtreeClasses", option);
            }

            if (this.inRspSubtreeFilter != null)
            {
                this.inRspSubtreeFilter.WriteXml(w, "inRspSubtreeFilter", option);
            }

            if (this.inRspSubtreeClasses != null)
            {
                this.inRspSubtreeClasses.WriteXml(w, "inRspSubtreeClasses", option);
            }

            if (this.inSort != null)
            {
                this.inSort.WriteXml(w, "inSort", option);
            }

            // Write child elements common to base classes
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// Populate this instance from XML
        /// <param name="Acihandle">
        /// The handle set on this instance while the XML is read.
        /// </param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read here, before MoveToNextAttribute. Once the reader sits
            // on an attribute it reports false, and a self-closing reply would then fall into the
            // child loop and read past its own end.
            bool empty = r.IsEmptyElement;

            // Populate attributes
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Only reply attributes are read back. In* request values and unknown names are
                // ignored, so a loaded instance keeps whatever inputs it already held.
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        // XmlConvert.ToUInt32 throws FormatException on non-numeric text and
                        // OverflowException on a negative value or one above 4294967295.
                        // Attributes read before it stay applied.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;

                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;

                    case "outTotalCount":
                        // The total is kept as the raw attribute text and never parsed, so a
                        // non-numeric value passes through unchanged.
                        this.outTotalCount = r.Value;
                        break;

                    case "response":
                        this.response = r.Value;
                        break;
                }
            }

            // Populate child elements
            if (empty)
            {
                // A self-closing reply has no children, so outImData stays null and the reader
                // stays on this element or its last attribute.
                return;
            }

            bool readAhead = false;
            while (readAhead || r.Read())
            {
                readAhead = false;
                // Children are consumed whole by Skip or by ConfigSet.LoadFromXml, so the first
                // end tag reached here is taken as this element's own closing tag. A child reader
                // that stops early would end this loop too soon.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are passed over by the next
                    // Read.
                    continue;
                }

                switch (r.Name)
                {
                    case "outImData":
                        // A second outImData element loads into the same ConfigSet instead of
                        // replacing it, so results from repeated elements accumulate.
                        if (this.outImData == null) this.outImData = new ConfigSet();
                        this.outImData.LoadFromXml(r, Acihandle);
                        break;

                    default:
                        r.Skip();
                        // Skip already leaves the reader on the node after the skipped subtree, so
                        // readAhead stops the loop from calling Read again. Without it the next
                        // sibling, or this element's closing tag, would be passed over.
                        readAhead = true;
                        break;
                }
            }
        }
    }


    //
    // configResolveDnInclude
    //
    // This class can be used to manually construct a configResolveDnInclude method as 
    // described in the APIC API Model Documentation.
    //

    ///<summary>
    ///Implementation of Calranex.Aci.ConfigResolveDnInclude
    ///</summary>
    ///<remarks>
    ///Resolve managed object instance(s) based on a DN or a set of DNs. Include in the query results the attributes and/or child objects of the queried DN. The user needs to have read access for the referenced DN, otherwise permission denied error is returned. The requested result is constrained by the specified DN target, the traversal through the proximate sub-tree in terms of subtree inclusion and class filtering as well as the search criteria. The access control can be lifted by the AAA code before check with applicable RBAC mechanism. Request is addressed to /mqapi2/database.xml.wadl and contains the expected URL query string parameters conforming to its wadl definition.
    ///</remarks>
    public class ConfigResolveDnInclude : ExternalMethod
    {
        /// <summary>
        /// Request fields are written as attributes or child elements; out* fields are filled only
        /// from a reply.
        /// </summary>
        private string cookie;
        private DnSet inDns;
        private string inExpireTime;
        private uint inPageIndex;
        private uint inPageSize;
        private ClassIdSet inQueryClasses;
        private FilterFilter inQueryFilter;
        private string inRspSubtreeInclude; // Valid values: defaultValue, none, add-mo-list, local-prefix, count, fault-records, relations, tasks, fault-count, health-records, audit-logs, no-scoped, faults, relations-with-parent, port-deployment, event-logs, state, stats, record-subtree, deployment, required, health, config-only
        private ConfigSet inSort;
        private ulong inSubscriptionId;

        private ConfigSet outImData;
        private string outTotalCount;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConfigResolveDnInclude()
            : base()
        {
        }

        /// Construct an ErrorResponse instance
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The error reply is a new instance; request fields stay at their defaults.
            return new ConfigResolveDnInclude
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        /// <summary>
        /// cookie
        /// </summary>
        public string Cookie { get { return this.cookie; } set { this.cookie = value; } }
        public DnSet InDns { get { return this.inDns; } set { this.inDns = value; } }
        /// <summary>
        /// Same pattern as the other expire-time checks: only a plus offset or none, with an
        /// optional three-digit fraction.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?$")]
        public string InExpireTime
        {
            get
            {
                return this.inExpireTime;
            }
            set
            {
                // Throws ValidationException before assigning, so a rejected value leaves the old
                // one. Null and empty strings pass the check.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InExpireTime" });
                this.inExpireTime = value;
            }
        }
        public uint InPageIndex { get { return this.inPageIndex; } set { this.inPageIndex = value; } }
        public uint InPageSize { get { return this.inPageSize; } set { this.inPageSize = value; } }
        public ClassIdSet InQueryClasses { get { return this.inQueryClasses; } set { this.inQueryClasses = value; } }
        public FilterFilter InQueryFilter { get { return this.inQueryFilter; } set { this.inQueryFilter = value; } }
        /// <summary>
        /// At most 23 comma-separated values from the list, duplicates and a trailing comma
        /// allowed; no spaces between entries.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^((defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only),){0,22}(defaultValue|none|add-mo-list|local-prefix|count|fault-records|relations|tasks|fault-count|health-records|audit-logs|no-scoped|faults|relations-with-parent|port-deployment|event-logs|state|stats|record-subtree|deployment|required|health|config-only){0,1}$")]
        public string InRspSubtreeInclude
        {
            get
            {
                return this.inRspSubtreeInclude;
            }
            set
            {
                // Throws ValidationException before assigning. MemberName must match the property
                // name for the attribute to be found.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InRspSubtreeInclude" });
                this.inRspSubtreeInclude = value;
            }
        }
        public ConfigSet InSort { get { return this.inSort; } set { this.inSort = value; } }
        public ulong InSubscriptionId { get { return this.inSubscriptionId; } set { this.inSubscriptionId = value; } }

        public ConfigSet OutImData
        {
            get
            {
                return this.outImData;
            }
        }
        public string OutTotalCount
        {
            get
            {
                return this.outTotalCount;
            }
        }
        /// Serialize as XML
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configResolveDnInclude", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // All attributes must be written before any child element, or XmlWriter throws
            // InvalidOperationException.
            w.WriteStartElement(localName);

            // Write attributes
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }

            if (this.inExpireTime != null)
            {
                w.WriteAttributeString("inExpireTime", this.inExpireTime);
            }

            // Paging and subscription values are always sent, as 0 when never set.
            w.WriteAttributeString("inPageIndex", XmlConvert.ToString(this.inPageIndex));

            w.WriteAttributeString("inPageSize", XmlConvert.ToString(this.inPageSize));

            if (this.inRspSubtreeInclude != null)
            {
                w.WriteAttributeString("inRspSubtreeInclude", this.inRspSubtreeInclude);
            }

            w.WriteAttributeString("inSubscriptionId", XmlConvert.ToString(this.inSubscriptionId));

            // Write child elements

            if (this.inDns != null)
            {
                // The DN set is written as a child element, after all attributes.
                this.inDns.WriteXml(w, "inDns", option);
            }

            if (this.inQueryClasses != null)
            {
                this.inQueryClasses.WriteXml(w, "inQueryClasses", option);
            }

            if (this.inQueryFilter != null)
            {
                this.inQueryFilter.WriteXml(w, "inQueryFilter", option);
            }

            if (this.inSort != null)
            {
                this.inSort.WriteXml(w, "inSort", option);
            }

            // Write child elements common to base classes
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// Populate this instance from XML
        /// <param name="Acihandle">
        /// The handle set on this instance while the XML is read.
        /// </param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because it reports
            // false once the reader is on an attribute.
            bool empty = r.IsEmptyElement;

            // Populate attributes
            this.SetHandle(Acihandle);
            // Only reply attributes are read; request values and unknown names are ignored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        // Throws FormatException or OverflowException on text that is not an
                        // unsigned 32-bit number.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;

                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;

                    case "outTotalCount":
                        this.outTotalCount = r.Value;
                        break;

                    case "response":
                        this.response = r.Value;
                        break;
                }
            }

            // Populate child elements
            if (empty)
            {
                // A self-closing reply leaves outImData null.
                return;
            }

            bool readAhead = false;
            while (readAhead || r.Read())
            {
                readAhead = false;
                // The first end tag here is taken as this element's close, so child readers must
                // consume their whole subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    case "outImData":
                        // Repeated outImData elements accumulate into one ConfigSet.
                        if (this.outImData == null) this.outImData = new ConfigSet();
                        this.outImData.LoadFromXml(r, Acihandle);
                        break;

                    default:
                        // Skip already advanced the reader, so readAhead keeps the next Read from
                        // passing over a sibling or the closing tag.
                        r.Skip();
                        readAhead = true;
                        break;
                }
            }
        }
    }


    //
    // configResolveServiceParams
    //
    // This class can be used to manually construct a configResolveServiceParams method as 
    // described in the APIC API Model Documentation.
    //

    ///<summary>
    ///Implementation of Calranex.Aci.ConfigResolveServiceParams
    ///</summary>
    ///<remarks>
    ///Method to resolve a system configuration.
    ///</remarks>
    public class ConfigResolveServiceParams : ExternalMethod
    {
        /// <summary>
        /// Only cookie goes out and only outImData comes back; there is no paging or total count.
        /// </summary>
        private string cookie;

        private ConfigSet outImData;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConfigResolveServiceParams()
            : base()
        {
        }

        /// Construct an ErrorResponse instance
        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // The error reply is a new instance carrying only the error fields and response.
            return new ConfigResolveServiceParams
            {
                errorCode = errorCode,
                errorDescr = errorDescr,
                response = "yes",
            };
        }

        /// <summary>
        /// cookie
        /// </summary>
        public string Cookie { get { return this.cookie; } set { this.cookie = value; } }

        public ConfigSet OutImData
        {
            get
            {
                return this.outImData;
            }
        }
        /// Serialize as XML
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configResolveServiceParams", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);

            // Write attributes
            if (this.cookie != null)
            {
                w.WriteAttributeString("cookie", this.cookie);
            }

            // Write child elements common to base classes
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// Populate this instance from XML
        /// <param name="Acihandle">
        /// The handle set on this instance while the XML is read.
        /// </param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because it reports
            // false once the reader is on an attribute.
            bool empty = r.IsEmptyElement;

            // Populate attributes
            this.SetHandle(Acihandle);
            // Only reply attributes are read; unknown names are ignored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "cookie":
                        this.cookie = r.Value;
                        break;

                    case "errorCode":
                        // Throws FormatException or OverflowException on text that is not an
                        // unsigned 32-bit number.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "errorDescr":
                        this.errorDescr = r.Value;
                        break;

                    case "invocationResult":
                        this.invocationResult = r.Value;
                        break;

                    case "response":
                        this.response = r.Value;
                        break;
                }
            }

            // Populate child elements
            if (empty)
            {
                // A self-closing reply leaves outImData null.
                return;
            }

            bool readAhead = false;
            while (readAhead || r.Read())
            {
                readAhead = false;
                // The first end tag here is taken as this element's close, so child readers must
                // consume their whole subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    case "outImData":
                        // Repeated outImData elements accumulate into one ConfigSet.
                        if (this.outImData == null) this.outImData = new ConfigSet();
                        this.outImData.LoadFromXml(r, Acihandle);
                        break;

                    default:
                        // Skip already advanced the reader, so readAhead keeps the next Read from
                        // passing over a sibling or the closing tag.
                        r.Skip();
                        readAhead = true;
                        break;
                }
            }
        }
    }
}
