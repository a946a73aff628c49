/*
 * Defines a validation attribute that only stores the enum type it is given; it adds no checking
 * logic of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Integration.Contracts.DTOs.Validations
{
    public sealed class EnumTypeDescriptionValidation : ValidationAttribute
    {
        public readonly Type EnumType;
        public EnumTypeDescriptionValidation(Type enumType)
        {
            EnumType = enumType;
        }
    }
}
