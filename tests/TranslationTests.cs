/*
 * Checks three translation resource sets. Each must return its own text for a context-qualified
 * key and for a plain key, and null for a key it lacks.
 */
using System.Resources;
using Stride.Core.Presentation;
using Xunit;

namespace Tests
{
    public class TranslationTests
    {
        [Fact]
        public void EachTranslationSetGivesContextAndPlainKeysAndNullForMissingOnes()
        {
            var sets = new (ResourceSet Set, string Red, string AllComponents)[]
            {
                (new __UESCAPED__Stride_u002eCore_u002ePresentation_zh_Hans(), "红色", "所有组件:"),
                (new __UESCAPED__Stride_u002eCore_u002ePresentation_es(), "Rojo", "Todos los componentes:"),
                (new __UESCAPED__Stride_u002eCore_u002ePresentation_ru(), "Красный", "Все компоненты:"),
            };
            foreach (var (set, red, allComponents) in sets)
            {
                Assert.Equal(red, set.GetString("ToolTip\u0004Red"));
                Assert.Equal(allComponents, set.GetString("All components:"));
                // The same message without its context must not match, which shows that lookups
                // keep keys with and without context apart.
                Assert.Null(set.GetString("Red"));
            }
        }
    }
}
