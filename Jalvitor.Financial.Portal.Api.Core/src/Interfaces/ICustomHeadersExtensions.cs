/*
 * Adds the facing-brand header to an identity client's custom headers after checking that a brand
 * and its BrandId are both present.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Interfaces;

using Jalvitor.Financial.Portal.Api.Core.Domain;

using global::Jalvitor.Identity.Client.Contracts;
using FacingBrand = global::Jalvitor.Identity.Client.Contracts.FacingBrand;

using System;

public static class ICustomHeadersExtensions
{
	public static void AppendFacingBrandHeader( this ICustomHeaders iCustomHeaders, FacingBrand facingBrand )
	{
		_ = facingBrand ?? throw new ArgumentNullException( nameof( facingBrand ) );
		// A missing brand throws ArgumentNullException first, and a brand without BrandId throws
		// InvalidOperationException, so no header is inserted in either case.
		_ = facingBrand.BrandId ?? throw new InvalidOperationException( $"{nameof( facingBrand )} must have a valid {nameof( facingBrand.BrandId )}" );

		iCustomHeaders.Insert( Constants.FACING_BRAND_HEADER_NAME, facingBrand.BrandId );
	}
}
