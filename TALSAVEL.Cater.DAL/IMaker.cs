/*
 * Declares a builder contract whose add overloads pair a string key with one of seven value types
 * and return an IMaker, so calls can chain.
 */
using System;
using System.Xml.Serialization;
namespace TALSAVEL.Cater.DAL
{
    public interface IMaker
    {
        IMaker add(String key, String value);

        IMaker add(String key, long value);

        IMaker add(String key, int value);

        IMaker add(String key, Boolean value);

        IMaker add(String key, float value);

        IMaker add(String key, double value);

        IMaker add(String key, DateTime value);

        String getMakerString();
    }
}
