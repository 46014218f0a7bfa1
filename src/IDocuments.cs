using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Commons
{
    /// <summary>
    /// Both members can be set, so the content and the path are not tied to each other by this
    /// contract.
    /// </summary>
    public interface IFileDNO
    {
        /// <summary>
        /// Conteudo binário do arquivo PDF.
        /// </summary>
        Byte[] Contents
        {
            set;
            get;
        }

        /// <summary>
        /// Caminho do arquivo.
        /// </summary>
        String Path
        {
            set;
            get;
        }


    }
    /// <summary>
    /// Implementations must be disposed, since this contract also includes IDisposable.
    /// </summary>
    public interface IPdfHelper : IFileDNO, IDisposable
    {
        /// <summary>
        /// Retorna se o arquivo está aberto com todas as permissões ou não.
        /// </summary>
        Boolean IsOpenedWithFullPermissions
        {
            get;
        }

        /// <summary>
        /// Retorna se o arquivo é PDF/A.
        /// </summary>
        Boolean IsPdfA
        {
            get;
        }

        /// <summary>
        /// Retorna se o arquivo é pesquisável.
        /// </summary>
        Boolean IsSearchable
        {
            get;
        }

        /// <summary>
        /// Retorna se o arquivo é assinado digitalmente
        /// </summary>
        Boolean IsSigned
        {
            get;
        }

        /// <summary>
        /// Retorna o tamanho, em bytes, do arquivo.
        /// </summary>
        Int64 Length
        {
            get;
        }

        /// <summary>
        /// Retorna se o arquivo está protegido por senha.
        /// </summary>
        Boolean PasswordProtected
        {
            get;
        }

        /// <summary>
        /// Retorna os dados das assinaturas digitais do arquivo.
        /// </summary>
        IEnumerable<ISignature> Signatures
        {
            get;
        }

        /// <summary>
        /// Retorna a quantidade de página no arquivo.
        /// </summary>
        Int32 TotalPages
        {
            // Length and TotalPages are separate counts: one of bytes and one of pages.
            get;
        }

        /// <summary>
        /// Verifica se o documento é válido após de ser gerada a assinatura digital (detecta falsificações)!
        /// </summary>
        /// <param name="signatureFieldName">Nome da assinatura no campo PDF.</param>
        /// <returns>True se a assinatura é valida, false se a assinatura é inválida.</returns>
        Boolean VerifySignatureContentModified(String signatureFieldName);

        /// <summary>
        /// Verifica se a assinatura do documento cobre todo o documento. 
        /// </summary>
        /// <param name="signatureFieldName">Nome da assinatura no campo PDF.</param>
        /// <returns>True cobre todo o documento, caso contrário false.</returns>
        Boolean VerifySignatureCoversWholeDocument(String signatureFieldName);
    }

    /// <summary>
    /// Each signature carries its certificate next to the name and date, so a caller can check the
    /// signer apart from the name text.
    /// </summary>
    public interface ISignature
    {
        /// <summary>
        /// Certificado.
        /// </summary>
        X509Certificate2 Certificate
        {
            get;
        }

        /// <summary>
        /// Nome da assinatura no campo do PDF.
        /// </summary>
        String FieldName
        {
            get;
        }

        /// <summary>
        /// Identificação da assinatura.
        /// </summary>
        String Identification
        {
            get;
        }

        /// <summary>
        /// Nome do assinante.
        /// </summary>
        String Name
        {
            get;
        }

        /// <summary>
        /// Data de assinatura.
        /// </summary>
        DateTime SignDate
        {
            get;
        }
    }
}
