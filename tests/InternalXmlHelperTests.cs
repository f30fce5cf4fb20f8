/*
 * Checks RemoveNamespaceAttributes against index-matched prefix and namespace lists. A declaration
 * matching an in-scope pair is stripped. A declaration seen for the first time is stripped and
 * added to the shared collected list. Whatever element or sequence is passed in comes back as
 * given.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WindowsApplication1.My;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class InternalXmlHelperTests
	{
		[Fact]
		public void NamespaceDeclarationsAlreadyInScopeOrCollectedAreDropped()
		{
			XNamespace p = "urn:p", other = "urn:other", q = "urn:q";
			var same = new XElement("same", InternalXmlHelper.CreateNamespaceAttribute(XNamespace.Xmlns + "p", p));
			var differ = new XElement("differ", InternalXmlHelper.CreateNamespaceAttribute(XNamespace.Xmlns + "p", other));
			var first = new XElement("first", InternalXmlHelper.CreateNamespaceAttribute(XNamespace.Xmlns + "q", q));
			var second = new XElement("second", InternalXmlHelper.CreateNamespaceAttribute(XNamespace.Xmlns + "q", q));
			// Prefix "p" is in scope only together with urn:p, the namespace at the same index.
			string[] prefixes = { "p" };
			XNamespace[] namespaces = { p };
			var collected = new List<XAttribute>();

			Assert.Same(same, InternalXmlHelper.RemoveNamespaceAttributes(prefixes, namespaces, collected, (object)same));
			// Here xmlns:p is bound to urn:other, which differs from the in-scope pair, so the
			// declaration stays on the element.
			Assert.Equal(new[] { differ }, ((IEnumerable)InternalXmlHelper.RemoveNamespaceAttributes(prefixes, namespaces, collected, (object)new[] { differ })).Cast<object>());
			object[] mixed = { first, 7, second };
			// The non-element item 7 passes through unchanged inside the returned sequence.
			Assert.Equal(mixed, ((IEnumerable)InternalXmlHelper.RemoveNamespaceAttributes(prefixes, namespaces, collected, (object)mixed)).Cast<object>());

			Assert.False(same.HasAttributes);
			Assert.Equal(other.NamespaceName, (string)differ.Attribute(XNamespace.Xmlns + "p"));
			Assert.False(first.HasAttributes);
			Assert.False(second.HasAttributes);
			// The identical q declaration on second is dropped without a second entry, so
			// collected holds one attribute.
			Assert.Equal(q.NamespaceName, Assert.Single(collected).Value);
		}
	}
}
