/*
 * Declares a fluent builder: each add overload records a key with a typed value and returns an
 * IMaker so calls can chain, and getMakerString yields the built text.
 */
using System;

namespace TALSAVEL.Cater.Update.DAL
{
    /// <summary>
    /// Maker设计模式接口
    /// </summary>
    public interface IMaker
    {
        IMaker add(string key, string value);
        IMaker add(string key, long value);
        IMaker add(string key, int value);
        IMaker add(string key, bool value);
        IMaker add(string key, float value);
        IMaker add(string key, double value);
        IMaker add(string key, DateTime value);
        string getMakerString();
    }
}
