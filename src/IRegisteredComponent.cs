/*
 * Lets a component report the base class Type under which it is registered.
 */
using System;

public interface IRegisteredComponent
{
	Type GetRegisteredComponentBaseClassType();
}
