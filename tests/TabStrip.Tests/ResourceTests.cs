/*
 * Checks the generated Resource class through reflection over its public static fields. The first
 * test requires each of ten kinds to be non-empty, all in package 0x7f, of one type byte and free
 * of repeats. The second resolves every Styleable int index to its array and requires the id found
 * there to be a framework id for android_ attributes, otherwise the same-named Attribute id.
 */
using System;
using System.Linq;
using System.Reflection;
using Com.Refractored;
using Xunit;

namespace TabStrip.Tests {

	public class ResourceTests {

		const BindingFlags Fields = BindingFlags.Public | BindingFlags.Static;

		static FieldInfo[] FieldsOf(string kind) => typeof(Resource).GetNestedType(kind).GetFields(Fields);

		[Fact]
		public void EachKindHoldsDistinctIdsOfOneTypeInTheLibraryPackage() {
			foreach (var kind in new[] { "Attribute", "Boolean", "Color", "Dimension", "Drawable", "Id", "Integer", "Layout", "String", "Style" }) {
				var ids = FieldsOf(kind).Select(f => (int)f.GetValue(null)).ToArray();
				Assert.NotEmpty(ids);
				Assert.All(ids, id => Assert.True(id >> 24 == 0x7f, $"{kind}: 0x{id:x8} is not in package 0x7f"));
				// The type byte is bits 16 to 23: 0x7f040002 gives 0x04.
				Assert.True(ids.Select(id => (id >> 16) & 0xff).Distinct().Count() == 1, $"{kind}: ids of more than one type");
				Assert.True(ids.Distinct().Count() == ids.Length, $"{kind}: two ids are equal");
			}
		}

		[Fact]
		public void EachStyleableIndexPointsAtItsAttributeInItsArray() {
			var fields = FieldsOf("Styleable");
			// Longest names first, so an index named A_B_c matches an array A_B before an array A.
			var arrays = fields.Where(f => f.FieldType == typeof(int[])).OrderByDescending(f => f.Name.Length).ToArray();
			var indexes = fields.Where(f => f.FieldType == typeof(int)).ToArray();
			Assert.NotEmpty(indexes);
			foreach (var index in indexes) {
				var array = arrays.First(a => index.Name.StartsWith(a.Name + "_", StringComparison.Ordinal));
				var attr = index.Name.Substring(array.Name.Length + 1);
				var id = ((int[])array.GetValue(null))[(int)index.GetValue(null)];
				if (attr.StartsWith("android_", StringComparison.Ordinal))
					Assert.True(id >> 24 == 0x01, $"{index.Name}: 0x{id:x8} is not a framework id");
				else
					Assert.True((int)typeof(Resource.Attribute).GetField(attr, Fields).GetValue(null) == id, $"{index.Name}: 0x{id:x8} is not Attribute.{attr}");
			}
		}
	}
}
