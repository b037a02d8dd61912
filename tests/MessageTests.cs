/*
 * Loads the type SELTAFEN.Message from the PmsiArchiveImport assembly by name, throwing if it is
 * not found. The test asserts that each non-public static string property returns non-empty text,
 * and that AJOUT_PANIER_ANNULE returns one exact sentence.
 */
using System;
using System.Reflection;
using Xunit;

namespace Quatevia.ePmsiInfo.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ChaqueMessageSELTAFENVientDesRessources()
        {
            Type message = Type.GetType("SELTAFEN.Message, PmsiArchiveImport", true);
            foreach (PropertyInfo texte in message.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (texte.PropertyType == typeof(string)) Assert.False(string.IsNullOrEmpty((string)texte.GetValue(null)), texte.Name);
            }
            Assert.Equal("L'ajout au panier a été annulé.", message.GetProperty("AJOUT_PANIER_ANNULE", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }
    }
}
