<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:inv="urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"
    xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
    xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"
    exclude-result-prefixes="inv cac cbc">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:template match="/inv:Invoice">
    <html>
      <head><meta charset="UTF-8"/><title>Fatura <xsl:value-of select="cbc:ID"/></title></head>
      <body>
        <h2>Fatura No: <xsl:value-of select="cbc:ID"/></h2>
        <p>Tarih: <xsl:value-of select="cbc:IssueDate"/> · ETTN: <xsl:value-of select="cbc:UUID"/></p>
        <p>Satıcı: <xsl:value-of select="cac:AccountingSupplierParty/cac:Party/cac:PartyName/cbc:Name"/>
          (<xsl:value-of select="cac:AccountingSupplierParty/cac:Party/cac:PartyIdentification/cbc:ID"/>)</p>
        <p>Alıcı: <xsl:value-of select="cac:AccountingCustomerParty/cac:Party/cac:PartyName/cbc:Name"/>
          (<xsl:value-of select="cac:AccountingCustomerParty/cac:Party/cac:PartyIdentification/cbc:ID"/>)</p>
        <table border="1">
          <tr><th>Mal/Hizmet</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>Tutar</th></tr>
          <xsl:for-each select="cac:InvoiceLine">
            <tr>
              <td><xsl:value-of select="cac:Item/cbc:Name"/></td>
              <td><xsl:value-of select="cbc:InvoicedQuantity"/></td>
              <td><xsl:value-of select="cac:Price/cbc:PriceAmount"/></td>
              <td><xsl:value-of select="cac:TaxTotal/cac:TaxSubtotal/cbc:Percent"/></td>
              <td><xsl:value-of select="cbc:LineExtensionAmount"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <p>KDV Hariç Tutar: <xsl:value-of select="cac:LegalMonetaryTotal/cbc:TaxExclusiveAmount"/></p>
        <p>Hesaplanan KDV: <xsl:value-of select="cac:TaxTotal/cbc:TaxAmount"/></p>
        <p>Ödenecek Tutar: <xsl:value-of select="cac:LegalMonetaryTotal/cbc:PayableAmount"/>
          <xsl:text> </xsl:text><xsl:value-of select="cbc:DocumentCurrencyCode"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
