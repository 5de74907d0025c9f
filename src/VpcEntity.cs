using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// Read-only view of the vpc entity object as the controller reports it. Every property getter
	/// only exposes what LoadFromXml set; nothing here assigns a value except parsing.
	/// </summary>
	public class VpcEntity : ManagedObject
	{
		#region properties
    	private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;
		private string operSt;
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l2", "admin" };
		/// <summary>
		/// Allowed values are the listed names; the range entry is the same 0-4294967295 span used
		/// on every property of this class.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a timestamp such as 2020-01-31T23:59:59.123+05:30; milliseconds and
		/// the offset are optional, and only a plus sign is matched for the offset. "never" is also
		/// listed as an accepted value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// A comma-separated list of at most six error tokens, for example "sock-err,mem-err"; the
		/// empty string also matches because every part is optional.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Up to three of created, modified and deleted separated by commas, such as
		/// "created,modified"; the empty string matches too.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming pattern "vpc" has no placeholder, so every instance under one parent shares
		/// the same relative name. Allowed children are FaultCounts, HealthInst and VpcInst.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VpcEntity", "vpcEntity", "vpc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "VpcInst" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[]{
			AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta		});

		// Local Properties
		private const uint FLD_MASK0 = 15U;
		#endregion
		#region Methods
        #region Constructors
        public VpcEntity() { }
        
		public VpcEntity(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        #endregion

		public override void MarkDirty() {
			// Sets the four low bits (15 = binary 1111) at once, so IsDirty reports a change
			// whenever this is called.
			dirtyMask0 = FLD_MASK0;
		}

		// ChildAction to String Map

        private static Dictionary<string, int> childActionMap;
		#region gets
        public string AdminSt { get { return adminSt; } }
		protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string OperErr { get { return operErr; } }
        public string OperSt { get { return operSt; } }
		#endregion
        // Add a child to this instance in mit
        public void AddChild(ManagedObject mo) {
			child.Add(mo);
        }
		#endregion

		// The write xml mechanism is used in three instances

		// (1) to write the attributes out in the aaaLogin
		// (2) to write ourselves out in the response from the aaaLogin
		// (3) to write the destination class type out < newClassName>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vpcEntity", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// we're only interested in what's changed
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

            w.WriteStartElement(localName);

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("adminSt", adminSt);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operErr", operErr);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operSt", operSt);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the last path segment of dn is written instead,
				// so "sys/vpc" gives "vpc". With both empty the stored rn is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			// this option means we're writing out the filter
			// in a query or the attributes for aaaLogin
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}

			// Children go after all attributes because an XmlWriter cannot add attributes once a
			// child element has started.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		// Load this and all children from the reader(r)
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before moving through attributes, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "adminSt":
						{
							adminSt = r.Value;
							break;
						}
						case "childAction":
						{
							childAction = r.Value;
							break;
						}
						case "dn":
						{
							dn = r.Value;
							break;
						}
						case "lcOwn":
						{
							lcOwn = r.Value;
							break;
						}
						case "modTs":
						{
							modTs = r.Value;
							break;
						}
						case "monPolDn":
						{
							monPolDn = r.Value;
							break;
						}
						case "name":
						{
							name = r.Value;
							break;
						}
						case "operErr":
						{
							operErr = r.Value;
							break;
						}
						case "operSt":
						{
							operSt = r.Value;
							break;
						}
						case "rn":
						{
							// Depends on dn having been read first; if rn comes before dn in the
							// element, the fallback to the last dn segment cannot apply.
							rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						}
						case "status":
						{
							status = r.Value;
							break;
						}
						default:
							// Unknown attributes are kept under a name with its first letter
							// upper-cased, so later lookups must use that form.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading on would consume
			// the siblings that follow it.
			if (isEmptyElement) 
				return;

            while (r.Read()) {
				//end tag
                if (r.NodeType == XmlNodeType.EndElement) 
					return;
				//skip processing, comments..
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object from its tag name, and is added before
                // loading so it stays in the list even if its own load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

		#region IsChangeableAfterCreate
		#endregion
		#region propFilter
		#endregion
        /**
        * Return parent moId
        **/
        public string MakePDn() {
			// The parent of this object is always "sys", regardless of any property.
			return string.Format("sys");
        }
	}
}
