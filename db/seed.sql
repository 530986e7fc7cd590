-- financeiro2: the demo company, its user and the rows the screens need to open.
SET datestyle TO 'ISO, DMY';

INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (1, 'EMPRESA DEMONSTRACAO LTDA', '11222333000181');

INSERT INTO usuarios (empresa_id, login, tipo_usuario) VALUES (1, 'ADMIN', 2);

INSERT INTO menus_itens (empresa_id, usuario, programa, descricao, tipo) VALUES
    (1, 'ADMIN', 'Fn_03_00', 'Boletos e remessas', 0),
    (1, 'ADMIN', 'Fn_06_00', 'Contratos', 0),
    (1, 'ADMIN', 'Fn_15_00', 'Relatório vendas por produto', 0),
    (1, 'ADMIN', 'Fn_18_00', 'Carnês', 0),
    (1, 'ADMIN', 'Fn_19_00', 'PDV', 0),
    (1, 'ADMIN', 'Fn_24_00', 'Boletos Banco do Brasil', 0),
    (1, 'ADMIN', 'Fn_24_10', 'Envio de boletos', 0),
    (1, 'ADMIN', 'Fi_19_00', 'Parâmetros financeiros de clientes', 0),
    (1, 'ADMIN', 'Fi_06_00', 'Lançamentos de caixa', 0),
    (1, 'ADMIN', 'Fa_16_00', 'Fechamento de caixa', 0),
    (1, 'ADMIN', 'Nt_02_00', 'CF-e', 22),
    (1, 'ADMIN', 'Nt_08_00', 'NFC-e', 0);

-- Fn_24_00/Fn_24_03 (Banco do Brasil boletos), ids 400-499: the company's own client settings and main address
-- (record_id 400: the defaults of every client), its BB account (convênio 1234567 = stand-in default),
-- states 401-403 and cities 401-405, client 401 with its own settings, client 402 falling back to the company's,
-- BB boletos 401-403 (titulo = record_id). Rates in percent points.
INSERT INTO banco (record_id, banco, nome) VALUES (401, '001', 'BANCO DO BRASIL S.A.');
INSERT INTO empresa_bancos (record_id, empresa_id, emite_boleto, banco, agencia, dac_agencia, conta, dac_conta, carteira, aceite, documento, operacao, especie, seu_numero) VALUES
    (401, 1, true, '001', '1234', '5', '12345', '6', '17', 'N', '1234567', '1234567', '02', '1');
INSERT INTO estados (record_id, uf, pais_id) VALUES (401, 'SP', 31), (402, 'MG', 31), (403, 'RJ', 31);
INSERT INTO cidades (record_id, estado_id, nome_cidade) VALUES
    (401, 401, 'SAO PAULO'), (402, 401, 'CAMPINAS'), (403, 401, 'SANTOS'), (404, 402, 'BELO HORIZONTE'), (405, 403, 'RIO DE JANEIRO');
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
    (401, 'CLIENTE BB PROPRIO LTDA', '44444444000191'),
    (402, 'CLIENTE BB PADRAO ME', '55555555000191');
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
    (400, 1, 1, 'RUA DA EMPRESA', '1', 'CENTRO', 'SAO PAULO', 'SP', '01001000'),
    (401, 401, 1, 'RUA DAS FLORES', '100', 'CENTRO', 'CAMPINAS', 'SP', '13010000'),
    (402, 402, 1, 'AVENIDA BRASIL', '200', 'SAVASSI', 'BELO HORIZONTE', 'MG', '30140000');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, codigo_juro, txa_mensal_juro, codigo_desconto, txa_mensal_desconto, codigo_protesto, nro_dias_protesto, redespacho, iss) VALUES
    (400, 1, 1, 2, 1, 1, 0, 1, 5, 2, 2),
    (401, 1, 401, 1, 0.1, 2, 5, 1, 10, 1, 3),
    (402, 1, 402, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO sispag (record_id, empresa_id, titulo, cliente_id, nome, remessa, data, vencimento, valor, banco, agencia, conta, carteira, nosso_numero, ocorrencia) VALUES
    (401, 1, 401, 401, 'CLIENTE BB PROPRIO LTDA', 1, '01/12/2026', '10/01/2027', 150.00, '001', '1234', '12345', '17', '12345670000000401', 'NAO RECEBER APOS 30 DIAS DO VENCIMENTO'),
    (402, 1, 402, 402, 'CLIENTE BB PADRAO ME', 1, '01/12/2026', '20/01/2027', 250.00, '001', '1234', '12345', '17', '12345670000000402', ''),
    (403, 1, 403, 401, 'CLIENTE BB PROPRIO LTDA', 1, '01/12/2026', '10/02/2027', 90.00, '001', '1234', '12345', '17', '12345670000000403', '');

-- Screens add their rows above this line.
-- Serial columns continue after the ids given above.
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT c.table_name, c.column_name, pg_get_serial_sequence(c.table_name, c.column_name) AS seq
             FROM information_schema.columns c
             WHERE c.table_schema = 'public' AND pg_get_serial_sequence(c.table_name, c.column_name) IS NOT NULL
    LOOP
        EXECUTE format('SELECT setval(%L, COALESCE((SELECT max(%I) FROM %I), 0) + 1, false)', r.seq, r.column_name, r.table_name);
    END LOOP;
END $$;
